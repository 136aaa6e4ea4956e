namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute("Object", Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Bill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillPayment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillPaymentCreditCard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Charge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Check))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Class))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardCharge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardCredit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardRefund))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditMemo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Customer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerMsg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Deposit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Discount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Employee))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Estimate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FixedAsset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryAdjustment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Item))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemReceipt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JournalEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Note))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Organization))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Parties))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Payment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayrollItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesReceipt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesRep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTax))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxPaymentCheck))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTerm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateRefMap))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeActivity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TxnGeneric))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UOM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCredit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCreditToApply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vendor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorType))]
    public abstract partial class CdmBase : CdmObject {
        
        private IdType idField;
        
        private string syncTokenField;
        
        private ModificationMetaData metaDataField;
        
        private IdType externalKeyField;
        
        private bool synchronizedField;

        private bool synchronizedFieldSpecified;
        
        private NameValue[] alternateIdField;
        
        private CustomField[] customFieldField;
        
        private bool draftField;
        
        private bool draftFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IdType Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SyncToken {
            get {
                return this.syncTokenField;
            }
            set {
                this.syncTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ModificationMetaData MetaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IdType ExternalKey {
            get {
                return this.externalKeyField;
            }
            set {
                this.externalKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool Synchronized {
            get {
                return this.synchronizedField;
            }
            set {
                this.synchronizedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SynchronizedSpecified {
            get {
                return this.synchronizedFieldSpecified;
            }
            set {
                this.synchronizedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlternateId", Order=5)]
        public NameValue[] AlternateId {
            get {
                return this.alternateIdField;
            }
            set {
                this.alternateIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomField", Order=6)]
        public CustomField[] CustomField {
            get {
                return this.customFieldField;
            }
            set {
                this.customFieldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool Draft {
            get {
                return this.draftField;
            }
            set {
                this.draftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DraftSpecified {
            get {
                return this.draftFieldSpecified;
            }
            set {
                this.draftFieldSpecified = value;
            }
        }
    }
}
