namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardRefundHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardCreditHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillPaymentHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillPaymentCreditCardHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CheckHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxPaymentCheckHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditMemoHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EstimateHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesReceiptHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JournalEntryHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChargeHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardChargeHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCreditHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepositHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseOrderHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemReceiptHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderSales))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderPurchase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesOrderHeader))]
    public class HeaderBase {
        private string docNumberField;

        private System.DateTime txnDateField;

        private bool txnDateFieldSpecified;

        private currencyCode currencyField;

        private bool currencyFieldSpecified;

        private string msgField;

        private string noteField;

        private string statusField;

        public string DocNumber {
            get {
                return this.docNumberField;
            }
            set {
                this.docNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime TxnDate {
            get {
                return this.txnDateField;
            }
            set {
                this.txnDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxnDateSpecified {
            get {
                return this.txnDateFieldSpecified;
            }
            set {
                this.txnDateFieldSpecified = value;
            }
        }

        public currencyCode Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
            }
        }

        public string Msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }

        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
