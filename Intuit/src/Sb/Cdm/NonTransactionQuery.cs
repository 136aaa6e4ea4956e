namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxCodeQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorTypeQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerMsgQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TermQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateNameQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipMethodQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxGroupQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesRepQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayrollItemQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethodQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobTypeQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FixedAssetQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiscountQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerTypeQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UOMQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NameQueryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherNameQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ListQueryBase : QueryBase {
        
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

        private object[] itemsField;

        private ItemsChoiceType4[] itemsElementNameField;

        private bool erroredObjectsOnlyField;
        
        private bool activeOnlyField;

       public ListQueryBase() {
            this.erroredObjectsOnlyField = false;
            this.activeOnlyField = false;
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
        
        [System.Xml.Serialization.XmlElementAttribute("StartCreatedTMS", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("EndModifiedTMS", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("ListIdSet", typeof(IdSet))]
        [System.Xml.Serialization.XmlElementAttribute("EndCreatedTMS", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("StartModifiedTMS", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ErroredObjectsOnly {
            get {
                return this.erroredObjectsOnlyField;
            }
            set {
                this.erroredObjectsOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ActiveOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AccountQuery : ListQueryBase {
        
        private SortByColumnAccountWithOrder sortByColumnField;
        
        public SortByColumnAccountWithOrder SortByColumn {
            get {
                return this.sortByColumnField;
            }
            set {
                this.sortByColumnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemplateRefMapQuery : QueryBase {
        
        private TemplateRefParam[] templateRefParamField;

        [System.Xml.Serialization.XmlElementAttribute("TemplateRefParam")]
        public TemplateRefParam[] TemplateRefParam {
            get {
                return this.templateRefParamField;
            }
            set {
                this.templateRefParamField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JournalEntryQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class JournalEntryQueryBase : QueryBase {
        
        private bool customFieldEnableField;
        
        private bool customFieldEnableFieldSpecified;
        
        private CustomFieldQueryParam[] customFieldQueryParamField;
        
        private customFieldFilterEnumType customFieldFilterField;
        
        private bool customFieldFilterFieldSpecified;

        private IdType[] customFieldDefinitionIdSetField;

        private IdSet itemField;
        
        private ItemChoiceType9 itemElementNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("AccountIdSet", typeof(IdSet))]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType9 ItemElementName {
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
    }
}
