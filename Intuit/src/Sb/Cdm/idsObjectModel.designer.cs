namespace Intuit.Sb.Cdm {
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BOMComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Bill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillPayment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BillPaymentCreditCard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanTypeCustomFieldDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Charge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Check))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Class))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyMetaData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardCharge))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardCredit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardRefund))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditMemo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerMsg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Customer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateTypeCustomFieldDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Deposit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Discount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Employee))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Estimate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FixedAsset))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryAdjustment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Item))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemGroupComponent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemReceipt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JournalEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberTypeCustomFieldDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Organization))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Parties))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Party))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Note))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayrollItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Payment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringTypeCustomFieldDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vendor))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCreditToApply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCredit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UOM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CdmBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TxnGeneric))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeActivity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateRefMap))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShipMethod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTerm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxPaymentCheck))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTaxCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTax))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesRep))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesReceipt))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesOrder))]
    public abstract class CdmObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://cdm.example/sb/cdm/v2", IsNullable=false)]
    public class CompanyMetaData : CdmObject {
        
        private string externalRealmIdField;
        
        private string qBNRegisteredCompanyNameField;
        
        private System.DateTime companySignUpDateTimeField;
        
        private bool companySignUpDateTimeFieldSpecified;
        
        private System.DateTime latestUploadDateTimeField;
        
        private bool latestUploadDateTimeFieldSpecified;
        
        private System.DateTime latestWritebackDateTimeField;
        
        private bool latestWritebackDateTimeFieldSpecified;
        
        private string qBVersionField;
        
        private string companyFileNameField;
        
        private string flavorStratumField;
        
        private bool sampleFileField;
        
        private bool sampleFileFieldSpecified;
        
        private string qBNCompanyUserAdminIdNumberField;
        
        private string qBNCompanyUserAdminEmailField;
        
        private bool syncEnabledField;
        
        private bool syncEnabledFieldSpecified;
        
        private System.DateTime latestForcedSyncDateTimeField;
        
        private bool latestForcedSyncDateTimeFieldSpecified;
        
        private string syncEnvironmentNameField;
        
        private Offering[] offeringField;
        
        private PhysicalAddress[] addressField;
        
        private TelephoneNumber[] phoneField;
        
        private EmailAddress[] emailField;
        
        private string[] faxField;
        
        private WebSiteAddress[] webSiteField;
        
        private PhysicalAddress legalAddressField;
        
        private string industryTypeField;
        
        private int fiscalYearStartField;
        
        private bool fiscalYearStartFieldSpecified;
        
        private int incomeTaxYearStartField;
        
        private bool incomeTaxYearStartFieldSpecified;
        
        private TaxFormEnum taxFormField;
        
        private bool taxFormFieldSpecified;
        
        private string taxIdentifierField;
        
        private CustomField[] customFieldField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalRealmId {
            get {
                return this.externalRealmIdField;
            }
            set {
                this.externalRealmIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string QBNRegisteredCompanyName {
            get {
                return this.qBNRegisteredCompanyNameField;
            }
            set {
                this.qBNRegisteredCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CompanySignUpDateTime {
            get {
                return this.companySignUpDateTimeField;
            }
            set {
                this.companySignUpDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanySignUpDateTimeSpecified {
            get {
                return this.companySignUpDateTimeFieldSpecified;
            }
            set {
                this.companySignUpDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LatestUploadDateTime {
            get {
                return this.latestUploadDateTimeField;
            }
            set {
                this.latestUploadDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatestUploadDateTimeSpecified {
            get {
                return this.latestUploadDateTimeFieldSpecified;
            }
            set {
                this.latestUploadDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime LatestWritebackDateTime {
            get {
                return this.latestWritebackDateTimeField;
            }
            set {
                this.latestWritebackDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatestWritebackDateTimeSpecified {
            get {
                return this.latestWritebackDateTimeFieldSpecified;
            }
            set {
                this.latestWritebackDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string QBVersion {
            get {
                return this.qBVersionField;
            }
            set {
                this.qBVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CompanyFileName {
            get {
                return this.companyFileNameField;
            }
            set {
                this.companyFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FlavorStratum {
            get {
                return this.flavorStratumField;
            }
            set {
                this.flavorStratumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool SampleFile {
            get {
                return this.sampleFileField;
            }
            set {
                this.sampleFileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleFileSpecified {
            get {
                return this.sampleFileFieldSpecified;
            }
            set {
                this.sampleFileFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string QBNCompanyUserAdminIdNumber {
            get {
                return this.qBNCompanyUserAdminIdNumberField;
            }
            set {
                this.qBNCompanyUserAdminIdNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string QBNCompanyUserAdminEmail {
            get {
                return this.qBNCompanyUserAdminEmailField;
            }
            set {
                this.qBNCompanyUserAdminEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool SyncEnabled {
            get {
                return this.syncEnabledField;
            }
            set {
                this.syncEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SyncEnabledSpecified {
            get {
                return this.syncEnabledFieldSpecified;
            }
            set {
                this.syncEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime LatestForcedSyncDateTime {
            get {
                return this.latestForcedSyncDateTimeField;
            }
            set {
                this.latestForcedSyncDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatestForcedSyncDateTimeSpecified {
            get {
                return this.latestForcedSyncDateTimeFieldSpecified;
            }
            set {
                this.latestForcedSyncDateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string SyncEnvironmentName {
            get {
                return this.syncEnvironmentNameField;
            }
            set {
                this.syncEnvironmentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Offering", Order=14)]
        public Offering[] Offering {
            get {
                return this.offeringField;
            }
            set {
                this.offeringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Address", Order=15)]
        public PhysicalAddress[] Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Phone", Order=16)]
        public TelephoneNumber[] Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Email", Order=17)]
        public EmailAddress[] Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Fax", Order=18)]
        public string[] Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WebSite", Order=19)]
        public WebSiteAddress[] WebSite {
            get {
                return this.webSiteField;
            }
            set {
                this.webSiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public PhysicalAddress LegalAddress {
            get {
                return this.legalAddressField;
            }
            set {
                this.legalAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string IndustryType {
            get {
                return this.industryTypeField;
            }
            set {
                this.industryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int FiscalYearStart {
            get {
                return this.fiscalYearStartField;
            }
            set {
                this.fiscalYearStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalYearStartSpecified {
            get {
                return this.fiscalYearStartFieldSpecified;
            }
            set {
                this.fiscalYearStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int IncomeTaxYearStart {
            get {
                return this.incomeTaxYearStartField;
            }
            set {
                this.incomeTaxYearStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncomeTaxYearStartSpecified {
            get {
                return this.incomeTaxYearStartFieldSpecified;
            }
            set {
                this.incomeTaxYearStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public TaxFormEnum TaxForm {
            get {
                return this.taxFormField;
            }
            set {
                this.taxFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxFormSpecified {
            get {
                return this.taxFormFieldSpecified;
            }
            set {
                this.taxFormFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string TaxIdentifier {
            get {
                return this.taxIdentifierField;
            }
            set {
                this.taxIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomField", Order=26)]
        public CustomField[] CustomField {
            get {
                return this.customFieldField;
            }
            set {
                this.customFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class Offering {
        
        private offeringId offeringIdField;
        
        private bool offeringIdFieldSpecified;
        
        private string offeringNameField;
        
        private System.DateTime activationDateField;
        
        private bool activationDateFieldSpecified;
        
        private System.DateTime trialExpiryDateField;
        
        private bool trialExpiryDateFieldSpecified;
        
        private System.DateTime cancelationDateField;
        
        private bool cancelationDateFieldSpecified;
        
        private string seatsField;
        
        private seatType seatTypeField;
        
        private bool seatTypeFieldSpecified;
        
        public offeringId OfferingId {
            get {
                return this.offeringIdField;
            }
            set {
                this.offeringIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferingIdSpecified {
            get {
                return this.offeringIdFieldSpecified;
            }
            set {
                this.offeringIdFieldSpecified = value;
            }
        }
        
        public string OfferingName {
            get {
                return this.offeringNameField;
            }
            set {
                this.offeringNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ActivationDate {
            get {
                return this.activationDateField;
            }
            set {
                this.activationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivationDateSpecified {
            get {
                return this.activationDateFieldSpecified;
            }
            set {
                this.activationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TrialExpiryDate {
            get {
                return this.trialExpiryDateField;
            }
            set {
                this.trialExpiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrialExpiryDateSpecified {
            get {
                return this.trialExpiryDateFieldSpecified;
            }
            set {
                this.trialExpiryDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CancelationDate {
            get {
                return this.cancelationDateField;
            }
            set {
                this.cancelationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelationDateSpecified {
            get {
                return this.cancelationDateFieldSpecified;
            }
            set {
                this.cancelationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        public seatType SeatType {
            get {
                return this.seatTypeField;
            }
            set {
                this.seatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatTypeSpecified {
            get {
                return this.seatTypeFieldSpecified;
            }
            set {
                this.seatTypeFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportAccountBalances))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportBalanceSheet))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportCustomersWhoOweMe))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportIncomeBreakdown))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportProfitAndLoss))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportSalesSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportTopCustomersBySales))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public abstract class ReportQueryBase {
        
        private offeringId offeringIdField;
        
        private bool offeringIdFieldSpecified;
        
        private string iteratorIdField;
        
        private string chunkSizeField;
        
        private object[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
        public offeringId OfferingId {
            get {
                return this.offeringIdField;
            }
            set {
                this.offeringIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferingIdSpecified {
            get {
                return this.offeringIdFieldSpecified;
            }
            set {
                this.offeringIdFieldSpecified = value;
            }
        }
        
        public string IteratorId {
            get {
                return this.iteratorIdField;
            }
            set {
                this.iteratorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ChunkSize {
            get {
                return this.chunkSizeField;
            }
            set {
                this.chunkSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DateMacro", typeof(DateMacro))]
        [System.Xml.Serialization.XmlElementAttribute("EndTransactionDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("StartTransactionDate", typeof(System.DateTime), DataType="date")]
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
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DelRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevertRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public abstract class AbstractRequest {
        
        private offeringId offeringIdField;
        
        private bool offeringIdFieldSpecified;
        
        private string externalRealmIdField;
        
        private string requestIdField;
        
        public offeringId OfferingId {
            get {
                return this.offeringIdField;
            }
            set {
                this.offeringIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferingIdSpecified {
            get {
                return this.offeringIdFieldSpecified;
            }
            set {
                this.offeringIdFieldSpecified = value;
            }
        }
        
        public string ExternalRealmId {
            get {
                return this.externalRealmIdField;
            }
            set {
                this.externalRealmIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class TemplateRefParam {
        
        private IdType txnIdField;
        
        private TemplateTypeEnum typeField;
        
        private bool typeFieldSpecified;
        
        public IdType TxnId {
            get {
                return this.txnIdField;
            }
            set {
                this.txnIdField = value;
            }
        }
        
        public TemplateTypeEnum Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalKey))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class IdType {
        
        private idDomainEnum idDomainField;
        
        private bool idDomainFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public idDomainEnum idDomain {
            get {
                return this.idDomainField;
            }
            set {
                this.idDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idDomainSpecified {
            get {
                return this.idDomainFieldSpecified;
            }
            set {
                this.idDomainFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class ExternalKey : IdType {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnAccountWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnChargeWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnCreditMemoWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnCustomerWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnDepositWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnEmployeeWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnEstimateWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnFixedAssetWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnInventoryAdjustmentWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnInvoiceWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnItemWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnJournalEntryWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnNameDateWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnOtherNameWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnPaymentWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnPurchaseOrderWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnSalesOrderWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnSalesReceiptWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnTimeActivityWithOrder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SortByColumnVendorWithOrder))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public abstract class SortBy {
        
        private sortOrder sortOrderField;
        
        private string valueField;
        
        public SortBy() {
            this.sortOrderField = sortOrder.Descending;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(sortOrder.Descending)]
        public sortOrder sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnVendorWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnTimeActivityWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnSalesReceiptWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnSalesOrderWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnPurchaseOrderWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnPaymentWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnOtherNameWithOrder : SortBy {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2")]
    public class SortByColumnNameDateWithOrder : SortBy {
    }
}
