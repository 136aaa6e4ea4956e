namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Accounts : CdmComplexBase {
        
        private Account[] accountField;
        
        [System.Xml.Serialization.XmlElementAttribute("Account")]
        public Account[] Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Bills : CdmComplexBase {
        
        private Bill[] billField;
        
        [System.Xml.Serialization.XmlElementAttribute("Bill")]
        public Bill[] Bill {
            get {
                return this.billField;
            }
            set {
                this.billField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class BillPayments : CdmComplexBase {
        
        private BillPayment[] billPaymentField;
        
        [System.Xml.Serialization.XmlElementAttribute("BillPayment")]
        public BillPayment[] BillPayment {
            get {
                return this.billPaymentField;
            }
            set {
                this.billPaymentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class BillPaymentCreditCards : CdmComplexBase {
        
        private BillPaymentCreditCard[] billPaymentCreditCardField;
        
        [System.Xml.Serialization.XmlElementAttribute("BillPaymentCreditCard")]
        public BillPaymentCreditCard[] BillPaymentCreditCard {
            get {
                return this.billPaymentCreditCardField;
            }
            set {
                this.billPaymentCreditCardField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class BOMComponents : CdmComplexBase {
        
        private BOMComponent[] bOMComponentField;
        
        [System.Xml.Serialization.XmlElementAttribute("BOMComponent")]
        public BOMComponent[] BOMComponent {
            get {
                return this.bOMComponentField;
            }
            set {
                this.bOMComponentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Charges : CdmComplexBase {
        
        private Charge[] chargeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Charge")]
        public Charge[] Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Checks : CdmComplexBase {
        
        private Check[] checkField;
        
        [System.Xml.Serialization.XmlElementAttribute("Check")]
        public Check[] Check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Classes : CdmComplexBase {
        
        private Class[] classField;
        
        [System.Xml.Serialization.XmlElementAttribute("Class")]
        public Class[] Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CreditCardCharges : CdmComplexBase {
        
        private CreditCardCharge[] creditCardChargeField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCardCharge")]
        public CreditCardCharge[] CreditCardCharge {
            get {
                return this.creditCardChargeField;
            }
            set {
                this.creditCardChargeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CreditCardCredits : CdmComplexBase {
        
        private CreditCardCredit[] creditCardCreditField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCardCredit")]
        public CreditCardCredit[] CreditCardCredit {
            get {
                return this.creditCardCreditField;
            }
            set {
                this.creditCardCreditField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CreditCardRefunds : CdmComplexBase {
        
        private CreditCardRefund[] creditCardRefundField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCardRefund")]
        public CreditCardRefund[] CreditCardRefund {
            get {
                return this.creditCardRefundField;
            }
            set {
                this.creditCardRefundField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CreditMemos : CdmComplexBase {
        
        private CreditMemo[] creditMemoField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditMemo")]
        public CreditMemo[] CreditMemo {
            get {
                return this.creditMemoField;
            }
            set {
                this.creditMemoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Customers : CdmComplexBase {
        
        private Customer[] customerField;
        
        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public Customer[] Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CustomerMsgs : CdmComplexBase {
        
        private CustomerMsg[] customerMsgField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerMsg")]
        public CustomerMsg[] CustomerMsg {
            get {
                return this.customerMsgField;
            }
            set {
                this.customerMsgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CustomerTypes : CdmComplexBase {
        
        private CustomerType[] customerTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerType")]
        public CustomerType[] CustomerType {
            get {
                return this.customerTypeField;
            }
            set {
                this.customerTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Deposits : CdmComplexBase {
        
        private Deposit[] depositField;
        
        [System.Xml.Serialization.XmlElementAttribute("Deposit")]
        public Deposit[] Deposit {
            get {
                return this.depositField;
            }
            set {
                this.depositField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Discounts : CdmComplexBase {
        
        private Discount[] discountField;
        
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public Discount[] Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Employees : CdmComplexBase {
        
        private Employee[] employeeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Employee")]
        public Employee[] Employee {
            get {
                return this.employeeField;
            }
            set {
                this.employeeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Estimates : CdmComplexBase {
        
        private Estimate[] estimateField;
        
        [System.Xml.Serialization.XmlElementAttribute("Estimate")]
        public Estimate[] Estimate {
            get {
                return this.estimateField;
            }
            set {
                this.estimateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class FixedAssets : CdmComplexBase {
        
        private FixedAsset[] fixedAssetField;
        
        [System.Xml.Serialization.XmlElementAttribute("FixedAsset")]
        public FixedAsset[] FixedAsset {
            get {
                return this.fixedAssetField;
            }
            set {
                this.fixedAssetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class InventoryAdjustments : CdmComplexBase {
        
        private InventoryAdjustment[] inventoryAdjustmentField;
        
        [System.Xml.Serialization.XmlElementAttribute("InventoryAdjustment")]
        public InventoryAdjustment[] InventoryAdjustment {
            get {
                return this.inventoryAdjustmentField;
            }
            set {
                this.inventoryAdjustmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Invoices : CdmComplexBase {
        
        private Invoice[] invoiceField;
        
        [System.Xml.Serialization.XmlElementAttribute("Invoice")]
        public Invoice[] Invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class ItemGroupComponents : CdmComplexBase {
        
        private ItemGroupComponent[] itemGroupComponentField;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemGroupComponent")]
        public ItemGroupComponent[] ItemGroupComponent {
            get {
                return this.itemGroupComponentField;
            }
            set {
                this.itemGroupComponentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class ItemReceipts : CdmComplexBase {
        
        private ItemReceipt[] itemReceiptField;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemReceipt")]
        public ItemReceipt[] ItemReceipt {
            get {
                return this.itemReceiptField;
            }
            set {
                this.itemReceiptField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Items : CdmComplexBase {
        
        private Item[] itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public Item[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Jobs : CdmComplexBase {
        
        private Job[] jobField;
        
        [System.Xml.Serialization.XmlElementAttribute("Job")]
        public Job[] Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class JobTypes : CdmComplexBase {
        
        private JobType[] jobTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("JobType")]
        public JobType[] JobType {
            get {
                return this.jobTypeField;
            }
            set {
                this.jobTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class JournalEntries : CdmComplexBase {
        
        private JournalEntry[] journalEntryField;
        
        [System.Xml.Serialization.XmlElementAttribute("JournalEntry")]
        public JournalEntry[] JournalEntry {
            get {
                return this.journalEntryField;
            }
            set {
                this.journalEntryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class OtherNames : CdmComplexBase {
        
        private OtherName[] otherNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherName")]
        public OtherName[] OtherName {
            get {
                return this.otherNameField;
            }
            set {
                this.otherNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class PaymentMethods : CdmComplexBase {
        
        private PaymentMethod[] paymentMethodField;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethod")]
        public PaymentMethod[] PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Payments : CdmComplexBase {
        
        private Payment[] paymentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public Payment[] Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class PayrollItems : CdmComplexBase {
        
        private PayrollItem[] payrollItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PayrollItem")]
        public PayrollItem[] PayrollItem {
            get {
                return this.payrollItemField;
            }
            set {
                this.payrollItemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class PurchaseOrders : CdmComplexBase {
        
        private PurchaseOrder[] purchaseOrderField;
        
        [System.Xml.Serialization.XmlElementAttribute("PurchaseOrder")]
        public PurchaseOrder[] PurchaseOrder {
            get {
                return this.purchaseOrderField;
            }
            set {
                this.purchaseOrderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesOrders : CdmComplexBase {
        
        private SalesOrder[] salesOrderField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesOrder")]
        public SalesOrder[] SalesOrder {
            get {
                return this.salesOrderField;
            }
            set {
                this.salesOrderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesReceipts : CdmComplexBase {
        
        private SalesReceipt[] salesReceiptField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesReceipt")]
        public SalesReceipt[] SalesReceipt {
            get {
                return this.salesReceiptField;
            }
            set {
                this.salesReceiptField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesReps : CdmComplexBase {
        
        private SalesRep[] salesRepField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesRep")]
        public SalesRep[] SalesRep {
            get {
                return this.salesRepField;
            }
            set {
                this.salesRepField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesTaxes : CdmComplexBase {
        
        private SalesTax[] salesTaxField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesTax")]
        public SalesTax[] SalesTax {
            get {
                return this.salesTaxField;
            }
            set {
                this.salesTaxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesTaxCodes : CdmComplexBase {
        
        private SalesTaxCode[] salesTaxCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesTaxCode")]
        public SalesTaxCode[] SalesTaxCode {
            get {
                return this.salesTaxCodeField;
            }
            set {
                this.salesTaxCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesTaxGroups : CdmComplexBase {
        
        private SalesTaxGroup[] salesTaxGroupField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesTaxGroup")]
        public SalesTaxGroup[] SalesTaxGroup {
            get {
                return this.salesTaxGroupField;
            }
            set {
                this.salesTaxGroupField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesTaxPaymentChecks : CdmComplexBase {
        
        private SalesTaxPaymentCheck[] salesTaxPaymentCheckField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesTaxPaymentCheck")]
        public SalesTaxPaymentCheck[] SalesTaxPaymentCheck {
            get {
                return this.salesTaxPaymentCheckField;
            }
            set {
                this.salesTaxPaymentCheckField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SalesTerms : CdmComplexBase {
        
        private SalesTerm[] salesTermField;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesTerm")]
        public SalesTerm[] SalesTerm {
            get {
                return this.salesTermField;
            }
            set {
                this.salesTermField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class ShipMethods : CdmComplexBase {
        
        private ShipMethod[] shipMethodField;
        
        [System.Xml.Serialization.XmlElementAttribute("ShipMethod")]
        public ShipMethod[] ShipMethod {
            get {
                return this.shipMethodField;
            }
            set {
                this.shipMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class TemplateNames : CdmComplexBase {
        
        private TemplateName[] templateNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("TemplateName")]
        public TemplateName[] TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class TimeActivities : CdmComplexBase {
        
        private TimeActivity[] timeActivityField;
        
        [System.Xml.Serialization.XmlElementAttribute("TimeActivity")]
        public TimeActivity[] TimeActivity {
            get {
                return this.timeActivityField;
            }
            set {
                this.timeActivityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class TxnGenerics : CdmComplexBase {
        
        private TxnGeneric[] txnGenericField;
        
        [System.Xml.Serialization.XmlElementAttribute("TxnGeneric")]
        public TxnGeneric[] TxnGeneric {
            get {
                return this.txnGenericField;
            }
            set {
                this.txnGenericField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class UOMs : CdmComplexBase {
        
        private UOM[] uOMField;
        
        [System.Xml.Serialization.XmlElementAttribute("UOM")]
        public UOM[] UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class VendorCredits : CdmComplexBase {
        
        private VendorCredit[] vendorCreditField;
        
        [System.Xml.Serialization.XmlElementAttribute("VendorCredit")]
        public VendorCredit[] VendorCredit {
            get {
                return this.vendorCreditField;
            }
            set {
                this.vendorCreditField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class VendorCreditsToApply : CdmComplexBase {
        
        private VendorCreditToApply[] vendorCreditToApplyField;
        
        [System.Xml.Serialization.XmlElementAttribute("VendorCreditToApply")]
        public VendorCreditToApply[] VendorCreditToApply {
            get {
                return this.vendorCreditToApplyField;
            }
            set {
                this.vendorCreditToApplyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class Vendors : CdmComplexBase {
        
        private Vendor[] vendorField;
        
        [System.Xml.Serialization.XmlElementAttribute("Vendor")]
        public Vendor[] Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class VendorTypes : CdmComplexBase {
        
        private VendorType[] vendorTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("VendorType")]
        public VendorType[] VendorType {
            get {
                return this.vendorTypeField;
            }
            set {
                this.vendorTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class NameValues : CdmComplexBase {
        
        private NameValue[] nameValueField;
        
        [System.Xml.Serialization.XmlElementAttribute("NameValue")]
        public NameValue[] NameValue {
            get {
                return this.nameValueField;
            }
            set {
                this.nameValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CustomFieldDefinitions : CdmComplexBase {
        
        private CustomFieldDefinition[] customFieldDefinitionField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldDefinition")]
        public CustomFieldDefinition[] CustomFieldDefinition {
            get {
                return this.customFieldDefinitionField;
            }
            set {
                this.customFieldDefinitionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CompaniesMetaData : CdmComplexBase {
        
        private CompanyMetaData[] companyMetaDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("CompanyMetaData")]
        public CompanyMetaData[] CompanyMetaData {
            get {
                return this.companyMetaDataField;
            }
            set {
                this.companyMetaDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class RecordCounts : CdmComplexBase {
        
        private RecordCount[] recordCountField;
        
        [System.Xml.Serialization.XmlElementAttribute("RecordCount")]
        public RecordCount[] RecordCount {
            get {
                return this.recordCountField;
            }
            set {
                this.recordCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CDCObjectResponses : CdmComplexBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SyncActivityResponses : CdmComplexBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class SyncStatusResponses : CdmComplexBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CdmCollections : CdmComplexBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class BatchResponseSet : CdmComplexBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public partial class CompanyPreferences : CdmComplexBase {
    }
}
