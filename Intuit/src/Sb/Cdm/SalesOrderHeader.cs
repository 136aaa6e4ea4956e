namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public class SalesOrderHeader : HeaderSales {
        private IdType salesTermIdField;

        private string salesTermNameField;

        private System.DateTime dueDateField;

        private bool dueDateFieldSpecified;

        private PhysicalAddress billAddrField;

        private PhysicalAddress shipAddrField;

        private string billEmailField;

        private IdType shipMethodIdField;

        private string shipMethodNameField;

        private decimal balanceField;

        private bool balanceFieldSpecified;

        private bool manuallyClosedField;

        private bool manuallyClosedFieldSpecified;

        public IdType SalesTermId {
            get {
                return this.salesTermIdField;
            }
            set {
                this.salesTermIdField = value;
            }
        }

        public string SalesTermName {
            get {
                return this.salesTermNameField;
            }
            set {
                this.salesTermNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }

        public PhysicalAddress BillAddr {
            get {
                return this.billAddrField;
            }
            set {
                this.billAddrField = value;
            }
        }

        public PhysicalAddress ShipAddr {
            get {
                return this.shipAddrField;
            }
            set {
                this.shipAddrField = value;
            }
        }

        public string BillEmail {
            get {
                return this.billEmailField;
            }
            set {
                this.billEmailField = value;
            }
        }

        public IdType ShipMethodId {
            get {
                return this.shipMethodIdField;
            }
            set {
                this.shipMethodIdField = value;
            }
        }

        public string ShipMethodName {
            get {
                return this.shipMethodNameField;
            }
            set {
                this.shipMethodNameField = value;
            }
        }

        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalanceSpecified {
            get {
                return this.balanceFieldSpecified;
            }
            set {
                this.balanceFieldSpecified = value;
            }
        }

        public bool ManuallyClosed {
            get {
                return this.manuallyClosedField;
            }
            set {
                this.manuallyClosedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManuallyClosedSpecified {
            get {
                return this.manuallyClosedFieldSpecified;
            }
            set {
                this.manuallyClosedFieldSpecified = value;
            }
        }
    }
}
