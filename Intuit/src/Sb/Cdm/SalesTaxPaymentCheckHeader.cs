namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public class SalesTaxPaymentCheckHeader : HeaderBase {
        private IdType vendorIdField;

        private string vendorNameField;

        private IdType bankAccountIdField;

        private string bankAccountNameField;

        private bool toBePrintedField;

        private bool toBePrintedFieldSpecified;

        private CheckPayment checkDetailField;

        private PhysicalAddress payeeAddrField;

        private decimal totalAmtField;

        private bool totalAmtFieldSpecified;

        public IdType VendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }

        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }

        public IdType BankAccountId {
            get {
                return this.bankAccountIdField;
            }
            set {
                this.bankAccountIdField = value;
            }
        }

        public string BankAccountName {
            get {
                return this.bankAccountNameField;
            }
            set {
                this.bankAccountNameField = value;
            }
        }

        public bool ToBePrinted {
            get {
                return this.toBePrintedField;
            }
            set {
                this.toBePrintedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToBePrintedSpecified {
            get {
                return this.toBePrintedFieldSpecified;
            }
            set {
                this.toBePrintedFieldSpecified = value;
            }
        }

        public CheckPayment CheckDetail {
            get {
                return this.checkDetailField;
            }
            set {
                this.checkDetailField = value;
            }
        }

        public PhysicalAddress PayeeAddr {
            get {
                return this.payeeAddrField;
            }
            set {
                this.payeeAddrField = value;
            }
        }

        public decimal TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmtSpecified {
            get {
                return this.totalAmtFieldSpecified;
            }
            set {
                this.totalAmtFieldSpecified = value;
            }
        }
    }
}
