namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesOrderHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EstimateHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesReceiptHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditMemoHeader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceHeader))]
    public class HeaderSales : HeaderBase {
        private IdType customerIdField;

        private string customerNameField;

        private IdType jobIdField;

        private string jobNameField;

        private IdType remitToIdField;

        private string remitToNameField;

        private IdType classIdField;

        private string classNameField;

        private IdType salesRepIdField;

        private string salesRepNameField;

        private IdType salesTaxCodeIdField;

        private string salesTaxCodeNameField;

        private string pONumberField;

        private string fOBField;

        private System.DateTime shipDateField;

        private bool shipDateFieldSpecified;

        private decimal subTotalAmtField;

        private bool subTotalAmtFieldSpecified;

        private IdType taxIdField;

        private string taxNameField;

        private IdType taxGroupIdField;

        private string taxGroupNameField;

        private decimal taxRateField;

        private bool taxRateFieldSpecified;

        private decimal taxAmtField;

        private bool taxAmtFieldSpecified;

        private decimal totalAmtField;

        private bool totalAmtFieldSpecified;

        private bool toBePrintedField;

        private bool toBePrintedFieldSpecified;

        private bool toBeEmailedField;

        private bool toBeEmailedFieldSpecified;

        private string customField;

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

        public IdType ClassId {
            get {
                return this.classIdField;
            }
            set {
                this.classIdField = value;
            }
        }

        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                this.classNameField = value;
            }
        }

        public IdType SalesRepId {
            get {
                return this.salesRepIdField;
            }
            set {
                this.salesRepIdField = value;
            }
        }

        public string SalesRepName {
            get {
                return this.salesRepNameField;
            }
            set {
                this.salesRepNameField = value;
            }
        }

        public IdType SalesTaxCodeId {
            get {
                return this.salesTaxCodeIdField;
            }
            set {
                this.salesTaxCodeIdField = value;
            }
        }

        public string SalesTaxCodeName {
            get {
                return this.salesTaxCodeNameField;
            }
            set {
                this.salesTaxCodeNameField = value;
            }
        }

        public string PONumber {
            get {
                return this.pONumberField;
            }
            set {
                this.pONumberField = value;
            }
        }

        public string FOB {
            get {
                return this.fOBField;
            }
            set {
                this.fOBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipDateSpecified {
            get {
                return this.shipDateFieldSpecified;
            }
            set {
                this.shipDateFieldSpecified = value;
            }
        }

        public decimal SubTotalAmt {
            get {
                return this.subTotalAmtField;
            }
            set {
                this.subTotalAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubTotalAmtSpecified {
            get {
                return this.subTotalAmtFieldSpecified;
            }
            set {
                this.subTotalAmtFieldSpecified = value;
            }
        }

        public IdType TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
            }
        }

        public string TaxName {
            get {
                return this.taxNameField;
            }
            set {
                this.taxNameField = value;
            }
        }

        public IdType TaxGroupId {
            get {
                return this.taxGroupIdField;
            }
            set {
                this.taxGroupIdField = value;
            }
        }

        public string TaxGroupName {
            get {
                return this.taxGroupNameField;
            }
            set {
                this.taxGroupNameField = value;
            }
        }

        public decimal TaxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxRateSpecified {
            get {
                return this.taxRateFieldSpecified;
            }
            set {
                this.taxRateFieldSpecified = value;
            }
        }

        public decimal TaxAmt {
            get {
                return this.taxAmtField;
            }
            set {
                this.taxAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxAmtSpecified {
            get {
                return this.taxAmtFieldSpecified;
            }
            set {
                this.taxAmtFieldSpecified = value;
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

        public bool ToBeEmailed {
            get {
                return this.toBeEmailedField;
            }
            set {
                this.toBeEmailedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToBeEmailedSpecified {
            get {
                return this.toBeEmailedFieldSpecified;
            }
            set {
                this.toBeEmailedFieldSpecified = value;
            }
        }

        public string Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
    }
}
