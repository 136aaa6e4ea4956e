namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public class RefundAppliedTo {
        private IdType txnIdField;

        private string txnNumField;

        private TxnTypeEnum txnTypeField;

        private bool txnTypeFieldSpecified;

        private decimal refundAmtField;

        private bool refundAmtFieldSpecified;

        private decimal creditRemainingField;

        private bool creditRemainingFieldSpecified;

        public IdType TxnId {
            get {
                return this.txnIdField;
            }
            set {
                this.txnIdField = value;
            }
        }

        public string TxnNum {
            get {
                return this.txnNumField;
            }
            set {
                this.txnNumField = value;
            }
        }

        public TxnTypeEnum TxnType {
            get {
                return this.txnTypeField;
            }
            set {
                this.txnTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxnTypeSpecified {
            get {
                return this.txnTypeFieldSpecified;
            }
            set {
                this.txnTypeFieldSpecified = value;
            }
        }

        public decimal RefundAmt {
            get {
                return this.refundAmtField;
            }
            set {
                this.refundAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAmtSpecified {
            get {
                return this.refundAmtFieldSpecified;
            }
            set {
                this.refundAmtFieldSpecified = value;
            }
        }

        public decimal CreditRemaining {
            get {
                return this.creditRemainingField;
            }
            set {
                this.creditRemainingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditRemainingSpecified {
            get {
                return this.creditRemainingFieldSpecified;
            }
            set {
                this.creditRemainingFieldSpecified = value;
            }
        }
    }
}
