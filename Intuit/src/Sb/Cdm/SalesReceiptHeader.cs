namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public class SalesReceiptHeader : HeaderSales {
        private PhysicalAddress shipAddrField;

        private IdType shipMethodIdField;

        private string shipMethodNameField;

        private IdType depositToAccountIdField;

        private string depositToAccountNameField;

        private IdType paymentMethodIdField;

        private string paymentMethodNameField;

        private PaymentDetail detailField;

        private decimal itemField;

        private ItemChoiceType3 itemElementNameField;

        private IdType discountAccountIdField;

        private string discountAccountNameField;

        private bool discountTaxableField;

        private bool discountTaxableFieldSpecified;

        public PhysicalAddress ShipAddr {
            get {
                return this.shipAddrField;
            }
            set {
                this.shipAddrField = value;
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

        public IdType DepositToAccountId {
            get {
                return this.depositToAccountIdField;
            }
            set {
                this.depositToAccountIdField = value;
            }
        }

        public string DepositToAccountName {
            get {
                return this.depositToAccountNameField;
            }
            set {
                this.depositToAccountNameField = value;
            }
        }

        public IdType PaymentMethodId {
            get {
                return this.paymentMethodIdField;
            }
            set {
                this.paymentMethodIdField = value;
            }
        }

        public string PaymentMethodName {
            get {
                return this.paymentMethodNameField;
            }
            set {
                this.paymentMethodNameField = value;
            }
        }

        public PaymentDetail Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiscountAmt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DiscountRate", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        public IdType DiscountAccountId {
            get {
                return this.discountAccountIdField;
            }
            set {
                this.discountAccountIdField = value;
            }
        }

        public string DiscountAccountName {
            get {
                return this.discountAccountNameField;
            }
            set {
                this.discountAccountNameField = value;
            }
        }

        public bool DiscountTaxable {
            get {
                return this.discountTaxableField;
            }
            set {
                this.discountTaxableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountTaxableSpecified {
            get {
                return this.discountTaxableFieldSpecified;
            }
            set {
                this.discountTaxableFieldSpecified = value;
            }
        }
    }
}
