namespace Intuit.Sb.Cdm {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;

    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [XmlIncludeAttribute(typeof(BillQuery))]
    [XmlIncludeAttribute(typeof(BillPaymentQuery))]
    [XmlIncludeAttribute(typeof(BillPaymentCreditCardQuery))]
    [XmlIncludeAttribute(typeof(ChargeQuery))]
    [XmlIncludeAttribute(typeof(CheckQuery))]
    [XmlIncludeAttribute(typeof(CreditCardChargeQuery))]
    [XmlIncludeAttribute(typeof(CreditCardCreditQuery))]
    [XmlIncludeAttribute(typeof(CreditCardRefundQuery))]
    [XmlIncludeAttribute(typeof(VendorCreditQuery))]
    [XmlIncludeAttribute(typeof(DepositQuery))]
    [XmlIncludeAttribute(typeof(EstimateQuery))]
    [XmlIncludeAttribute(typeof(InventoryAdjustmentQuery))]
    [XmlIncludeAttribute(typeof(InvoiceQuery))]
    [XmlIncludeAttribute(typeof(ItemReceiptQuery))]
    [XmlIncludeAttribute(typeof(PaymentQuery))]
    [XmlIncludeAttribute(typeof(PurchaseOrderQuery))]
    [XmlIncludeAttribute(typeof(SalesOrderQuery))]
    [XmlIncludeAttribute(typeof(SalesTaxPaymentCheckQuery))]
    [XmlIncludeAttribute(typeof(TimeActivityQuery))]
    [XmlIncludeAttribute(typeof(CreditMemoQuery))]
    [XmlIncludeAttribute(typeof(SalesReceiptQuery))]
    public abstract class TransactionQueryBase : QueryBase {
        
        private System.DateTime cDCAsOfField;
        
        private bool cDCAsOfFieldSpecified;
        
        private SynchronizedFilterEnumType synchronizedFilterField;
        
        private bool synchronizedFilterFieldSpecified;
        
        private DraftFilterEnumType draftFilterField;
        
        private bool draftFilterFieldSpecified;
        
        private bool customFieldEnableField;
        
        private bool customFieldEnableFieldSpecified;
        
        private CustomFieldQueryParam[] customFieldQueryParamField;
        
        private customFieldFilterEnumType customFieldFilterField;
        
        private bool customFieldFilterFieldSpecified;
        
        private IdType[] customFieldDefinitionIdSetField;
        
        private IdSet itemField;
        
        private ItemChoiceType8 itemElementNameField;
        
        private System.DateTime startCreatedTMSField;
        
        private bool startCreatedTMSFieldSpecified;
        
        private System.DateTime endCreatedTMSField;
        
        private bool endCreatedTMSFieldSpecified;
        
        private System.DateTime startModifiedTMSField;
        
        private bool startModifiedTMSFieldSpecified;
        
        private System.DateTime endModifiedTMSField;
        
        private bool endModifiedTMSFieldSpecified;
        
        private System.DateTime startTransactionDateField;
        
        private bool startTransactionDateFieldSpecified;
        
        private System.DateTime endTransactionDateField;
        
        private bool endTransactionDateFieldSpecified;
        
        private bool thinObjectField;
        
        private bool thinObjectFieldSpecified;
        
        private bool templateRefMapEnableField;
        
        private bool templateRefMapEnableFieldSpecified;
        
        private bool erroredObjectsOnlyField;
        
        private bool includeGroupMemberFlagField;
        
        private bool includeGroupMemberFlagFieldSpecified;
        
        public TransactionQueryBase() {
            this.erroredObjectsOnlyField = false;
        }

        public System.DateTime CDCAsOf {
            get {
                return this.cDCAsOfField;
            }
            set {
                this.cDCAsOfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CDCAsOfSpecified {
            get {
                return this.cDCAsOfFieldSpecified;
            }
            set {
                this.cDCAsOfFieldSpecified = value;
            }
        }

        public SynchronizedFilterEnumType SynchronizedFilter {
            get {
                return this.synchronizedFilterField;
            }
            set {
                this.synchronizedFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SynchronizedFilterSpecified {
            get {
                return this.synchronizedFilterFieldSpecified;
            }
            set {
                this.synchronizedFilterFieldSpecified = value;
            }
        }
        
        public DraftFilterEnumType DraftFilter {
            get {
                return this.draftFilterField;
            }
            set {
                this.draftFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DraftFilterSpecified {
            get {
                return this.draftFilterFieldSpecified;
            }
            set {
                this.draftFilterFieldSpecified = value;
            }
        }
        
        public bool CustomFieldEnable {
            get {
                return this.customFieldEnableField;
            }
            set {
                this.customFieldEnableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomFieldEnableSpecified {
            get {
                return this.customFieldEnableFieldSpecified;
            }
            set {
                this.customFieldEnableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldQueryParam")]
        public CustomFieldQueryParam[] CustomFieldQueryParam {
            get {
                return this.customFieldQueryParamField;
            }
            set {
                this.customFieldQueryParamField = value;
            }
        }
        
        public customFieldFilterEnumType CustomFieldFilter {
            get {
                return this.customFieldFilterField;
            }
            set {
                this.customFieldFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomFieldFilterSpecified {
            get {
                return this.customFieldFilterFieldSpecified;
            }
            set {
                this.customFieldFilterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Id", IsNullable=false)]
        public IdType[] CustomFieldDefinitionIdSet {
            get {
                return this.customFieldDefinitionIdSetField;
            }
            set {
                this.customFieldDefinitionIdSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContactIdSet", typeof(IdSet))]
        [System.Xml.Serialization.XmlElementAttribute("TransactionIdSet", typeof(IdSet))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public IdSet Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public ItemChoiceType8 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public System.DateTime StartCreatedTMS {
            get {
                return this.startCreatedTMSField;
            }
            set {
                this.startCreatedTMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartCreatedTMSSpecified {
            get {
                return this.startCreatedTMSFieldSpecified;
            }
            set {
                this.startCreatedTMSFieldSpecified = value;
            }
        }
        
        public System.DateTime EndCreatedTMS {
            get {
                return this.endCreatedTMSField;
            }
            set {
                this.endCreatedTMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndCreatedTMSSpecified {
            get {
                return this.endCreatedTMSFieldSpecified;
            }
            set {
                this.endCreatedTMSFieldSpecified = value;
            }
        }
        
        public System.DateTime StartModifiedTMS {
            get {
                return this.startModifiedTMSField;
            }
            set {
                this.startModifiedTMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartModifiedTMSSpecified {
            get {
                return this.startModifiedTMSFieldSpecified;
            }
            set {
                this.startModifiedTMSFieldSpecified = value;
            }
        }
        
        public System.DateTime EndModifiedTMS {
            get {
                return this.endModifiedTMSField;
            }
            set {
                this.endModifiedTMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndModifiedTMSSpecified {
            get {
                return this.endModifiedTMSFieldSpecified;
            }
            set {
                this.endModifiedTMSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartTransactionDate {
            get {
                return this.startTransactionDateField;
            }
            set {
                this.startTransactionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTransactionDateSpecified {
            get {
                return this.startTransactionDateFieldSpecified;
            }
            set {
                this.startTransactionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndTransactionDate {
            get {
                return this.endTransactionDateField;
            }
            set {
                this.endTransactionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTransactionDateSpecified {
            get {
                return this.endTransactionDateFieldSpecified;
            }
            set {
                this.endTransactionDateFieldSpecified = value;
            }
        }
        
        public bool ThinObject {
            get {
                return this.thinObjectField;
            }
            set {
                this.thinObjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThinObjectSpecified {
            get {
                return this.thinObjectFieldSpecified;
            }
            set {
                this.thinObjectFieldSpecified = value;
            }
        }
        
        public bool TemplateRefMapEnable {
            get {
                return this.templateRefMapEnableField;
            }
            set {
                this.templateRefMapEnableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateRefMapEnableSpecified {
            get {
                return this.templateRefMapEnableFieldSpecified;
            }
            set {
                this.templateRefMapEnableFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [XmlAttributeAttribute()]
        public bool ErroredObjectsOnly {
            get {
                return this.erroredObjectsOnlyField;
            }
            set {
                this.erroredObjectsOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeGroupMemberFlag {
            get {
                return this.includeGroupMemberFlagField;
            }
            set {
                this.includeGroupMemberFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeGroupMemberFlagSpecified {
            get {
                return this.includeGroupMemberFlagFieldSpecified;
            }
            set {
                this.includeGroupMemberFlagFieldSpecified = value;
            }
        }
    }
}
