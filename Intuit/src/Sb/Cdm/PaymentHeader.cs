namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public class PaymentHeader : HeaderBase {
        private IdType customerIdField;

        private string customerNameField;

        private IdType jobIdField;

        private string jobNameField;

        private IdType remitToIdField;

        private string remitToNameField;

        private IdType aRAccountIdField;

        private string aRAccountNameField;

        private IdType depositToAccountIdField;

        private string depositToAccountNameField;

        private IdType paymentMethodIdField;

        private string paymentMethodNameField;

        private PaymentDetail detailField;

        private decimal totalAmtField;

        private bool totalAmtFieldSpecified;

        private decimal unappliedAmtField;

        private bool unappliedAmtFieldSpecified;

        private bool processPaymentField;

        private bool processPaymentFieldSpecified;

        public IdType CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }

        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }

        public IdType JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }

        public string JobName {
            get {
                return this.jobNameField;
            }
            set {
                this.jobNameField = value;
            }
        }

        public IdType RemitToId {
            get {
                return this.remitToIdField;
            }
            set {
                this.remitToIdField = value;
            }
        }

        public string RemitToName {
            get {
                return this.remitToNameField;
            }
            set {
                this.remitToNameField = value;
            }
        }

        public IdType ARAccountId {
            get {
                return this.aRAccountIdField;
            }
            set {
                this.aRAccountIdField = value;
            }
        }

        public string ARAccountName {
            get {
                return this.aRAccountNameField;
            }
            set {
                this.aRAccountNameField = value;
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

        public decimal UnappliedAmt {
            get {
                return this.unappliedAmtField;
            }
            set {
                this.unappliedAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnappliedAmtSpecified {
            get {
                return this.unappliedAmtFieldSpecified;
            }
            set {
                this.unappliedAmtFieldSpecified = value;
            }
        }

        public bool ProcessPayment {
            get {
                return this.processPaymentField;
            }
            set {
                this.processPaymentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessPaymentSpecified {
            get {
                return this.processPaymentFieldSpecified;
            }
            set {
                this.processPaymentFieldSpecified = value;
            }
        }
    }
}
