namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2"), XmlInclude(typeof(BillHeader)), XmlInclude(typeof(ItemReceiptHeader)), XmlInclude(typeof(PurchaseOrderHeader)), XmlInclude(typeof(VendorCreditHeader))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HeaderPurchase : HeaderBase {
        private IdType vendorIdField;
        private string vendorNameField;
        private string billEmailField;
        private string replyEmailField;
        private decimal totalAmtField;
        private bool totalAmtFieldSpecified;

        /// <remarks/>
        public IdType VendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }

        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }

        public string BillEmail {
            get {
                return this.billEmailField;
            }
            set {
                this.billEmailField = value;
            }
        }

        public string ReplyEmail {
            get {
                return this.replyEmailField;
            }
            set {
                this.replyEmailField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmtSpecified {
            get {
                return this.totalAmtFieldSpecified;
            }
            set {
                this.totalAmtFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EstimateHeader : HeaderSales {
        private IdType salesTermIdField;
        private string salesTermNameField;
        private PhysicalAddress billAddrField;
        private PhysicalAddress shipAddrField;
        private string billEmailField;
        private decimal itemField;
        private ItemChoiceType1 itemElementNameField;
        private IdType discountAccountIdField;
        private string discountAccountNameField;
        private bool discountTaxableField;
        private bool discountTaxableFieldSpecified;
        private System.DateTime expirationDateField;
        private bool expirationDateFieldSpecified;
        private string acceptedByField;
        private System.DateTime acceptedDateField;
        private bool acceptedDateFieldSpecified;

        /// <remarks/>
        public IdType SalesTermId {
            get {
                return this.salesTermIdField;
            }
            set {
                this.salesTermIdField = value;
            }
        }

        /// <remarks/>
        public string SalesTermName {
            get {
                return this.salesTermNameField;
            }
            set {
                this.salesTermNameField = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress BillAddr {
            get {
                return this.billAddrField;
            }
            set {
                this.billAddrField = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress ShipAddr {
            get {
                return this.shipAddrField;
            }
            set {
                this.shipAddrField = value;
            }
        }

        /// <remarks/>
        public string BillEmail {
            get {
                return this.billEmailField;
            }
            set {
                this.billEmailField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        public IdType DiscountAccountId {
            get {
                return this.discountAccountIdField;
            }
            set {
                this.discountAccountIdField = value;
            }
        }

        /// <remarks/>
        public string DiscountAccountName {
            get {
                return this.discountAccountNameField;
            }
            set {
                this.discountAccountNameField = value;
            }
        }

        /// <remarks/>
        public bool DiscountTaxable {
            get {
                return this.discountTaxableField;
            }
            set {
                this.discountTaxableField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountTaxableSpecified {
            get {
                return this.discountTaxableFieldSpecified;
            }
            set {
                this.discountTaxableFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified {
            get {
                return this.expirationDateFieldSpecified;
            }
            set {
                this.expirationDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string AcceptedBy {
            get {
                return this.acceptedByField;
            }
            set {
                this.acceptedByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime AcceptedDate {
            get {
                return this.acceptedDateField;
            }
            set {
                this.acceptedDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedDateSpecified {
            get {
                return this.acceptedDateFieldSpecified;
            }
            set {
                this.acceptedDateFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreditMemoHeader : HeaderSales {
        private IdType aRAccountIdField;
        private string aRAccountNameField;
        private IdType salesTermIdField;
        private string salesTermNameField;
        private System.DateTime dueDateField;
        private bool dueDateFieldSpecified;
        private PhysicalAddress billAddrField;
        private PhysicalAddress shipAddrField;
        private string billEmailField;
        private IdType shipMethodIdField;
        private string shipMethodNameField;
        private decimal remainingCreditField;
        private bool remainingCreditFieldSpecified;
        private PaymentDetail detailField;
        private decimal itemField;
        private ItemChoiceType itemElementNameField;
        private IdType discountAccountIdField;
        private string discountAccountNameField;
        private bool discountTaxableField;
        private bool discountTaxableFieldSpecified;

        /// <remarks/>
        public IdType ARAccountId {
            get {
                return this.aRAccountIdField;
            }
            set {
                this.aRAccountIdField = value;
            }
        }

        /// <remarks/>
        public string ARAccountName {
            get {
                return this.aRAccountNameField;
            }
            set {
                this.aRAccountNameField = value;
            }
        }

        /// <remarks/>
        public IdType SalesTermId {
            get {
                return this.salesTermIdField;
            }
            set {
                this.salesTermIdField = value;
            }
        }

        /// <remarks/>
        public string SalesTermName {
            get {
                return this.salesTermNameField;
            }
            set {
                this.salesTermNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress BillAddr {
            get {
                return this.billAddrField;
            }
            set {
                this.billAddrField = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress ShipAddr {
            get {
                return this.shipAddrField;
            }
            set {
                this.shipAddrField = value;
            }
        }

        /// <remarks/>
        public string BillEmail {
            get {
                return this.billEmailField;
            }
            set {
                this.billEmailField = value;
            }
        }

        /// <remarks/>
        public IdType ShipMethodId {
            get {
                return this.shipMethodIdField;
            }
            set {
                this.shipMethodIdField = value;
            }
        }

        /// <remarks/>
        public string ShipMethodName {
            get {
                return this.shipMethodNameField;
            }
            set {
                this.shipMethodNameField = value;
            }
        }

        /// <remarks/>
        public decimal RemainingCredit {
            get {
                return this.remainingCreditField;
            }
            set {
                this.remainingCreditField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingCreditSpecified {
            get {
                return this.remainingCreditFieldSpecified;
            }
            set {
                this.remainingCreditFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PaymentDetail Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        public IdType DiscountAccountId {
            get {
                return this.discountAccountIdField;
            }
            set {
                this.discountAccountIdField = value;
            }
        }

        /// <remarks/>
        public string DiscountAccountName {
            get {
                return this.discountAccountNameField;
            }
            set {
                this.discountAccountNameField = value;
            }
        }

        /// <remarks/>
        public bool DiscountTaxable {
            get {
                return this.discountTaxableField;
            }
            set {
                this.discountTaxableField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VendorCreditHeader : HeaderPurchase {
        private IdType payerIdField;
        private string payerNameField;
        private IdType aPAccountIdField;
        private string aPAccountNameField;

        /// <remarks/>
        public IdType PayerId {
            get {
                return this.payerIdField;
            }
            set {
                this.payerIdField = value;
            }
        }

        /// <remarks/>
        public string PayerName {
            get {
                return this.payerNameField;
            }
            set {
                this.payerNameField = value;
            }
        }

        /// <remarks/>
        public IdType APAccountId {
            get {
                return this.aPAccountIdField;
            }
            set {
                this.aPAccountIdField = value;
            }
        }

        /// <remarks/>
        public string APAccountName {
            get {
                return this.aPAccountNameField;
            }
            set {
                this.aPAccountNameField = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseOrderHeader : HeaderPurchase {
        private IdType classIdField;
        private string classNameField;
        private IdType salesTermIdField;
        private string salesTermNameField;
        private System.DateTime dueDateField;
        private bool dueDateFieldSpecified;
        private System.DateTime expectedDateField;
        private bool expectedDateFieldSpecified;
        private PhysicalAddress remitToAddrField;
        private object itemField;
        private PhysicalAddress shipAddrField;
        private IdType shipMethodIdField;
        private string shipMethodNameField;
        private string fOBField;
        private string pOEmailField;
        private bool toBePrintedField;
        private bool toBePrintedFieldSpecified;
        private bool toBeEmailedField;
        private bool toBeEmailedFieldSpecified;
        private string custom1Field;
        private string custom2Field;

        /// <remarks/>
        public IdType ClassId {
            get {
                return this.classIdField;
            }
            set {
                this.classIdField = value;
            }
        }

        /// <remarks/>
        public string ClassName {
            get {
                return this.classNameField;
            }
            set {
                this.classNameField = value;
            }
        }

        /// <remarks/>
        public IdType SalesTermId {
            get {
                return this.salesTermIdField;
            }
            set {
                this.salesTermIdField = value;
            }
        }

        /// <remarks/>
        public string SalesTermName {
            get {
                return this.salesTermNameField;
            }
            set {
                this.salesTermNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpectedDate {
            get {
                return this.expectedDateField;
            }
            set {
                this.expectedDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedDateSpecified {
            get {
                return this.expectedDateFieldSpecified;
            }
            set {
                this.expectedDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress RemitToAddr {
            get {
                return this.remitToAddrField;
            }
            set {
                this.remitToAddrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DropShipToCustomer", typeof(CustomerRef))]
        [System.Xml.Serialization.XmlElementAttribute("DropShipToEmployee", typeof(EmployeeRef))]
        [System.Xml.Serialization.XmlElementAttribute("DropShipToOtherName", typeof(OtherNameRef))]
        [System.Xml.Serialization.XmlElementAttribute("DropShipToVendor", typeof(VendorRef))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress ShipAddr {
            get {
                return this.shipAddrField;
            }
            set {
                this.shipAddrField = value;
            }
        }

        /// <remarks/>
        public IdType ShipMethodId {
            get {
                return this.shipMethodIdField;
            }
            set {
                this.shipMethodIdField = value;
            }
        }

        /// <remarks/>
        public string ShipMethodName {
            get {
                return this.shipMethodNameField;
            }
            set {
                this.shipMethodNameField = value;
            }
        }

        /// <remarks/>
        public string FOB {
            get {
                return this.fOBField;
            }
            set {
                this.fOBField = value;
            }
        }

        /// <remarks/>
        public string POEmail {
            get {
                return this.pOEmailField;
            }
            set {
                this.pOEmailField = value;
            }
        }

        /// <remarks/>
        public bool ToBePrinted {
            get {
                return this.toBePrintedField;
            }
            set {
                this.toBePrintedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToBePrintedSpecified {
            get {
                return this.toBePrintedFieldSpecified;
            }
            set {
                this.toBePrintedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ToBeEmailed {
            get {
                return this.toBeEmailedField;
            }
            set {
                this.toBeEmailedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToBeEmailedSpecified {
            get {
                return this.toBeEmailedFieldSpecified;
            }
            set {
                this.toBeEmailedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
            }
        }

        /// <remarks/>
        public string Custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemReceiptHeader : HeaderPurchase {
        private IdType aPAccountIdField;
        private string aPAccountNameField;
        private IdType[] txnIdField;

        /// <remarks/>
        public IdType APAccountId {
            get {
                return this.aPAccountIdField;
            }
            set {
                this.aPAccountIdField = value;
            }
        }

        /// <remarks/>
        public string APAccountName {
            get {
                return this.aPAccountNameField;
            }
            set {
                this.aPAccountNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TxnId")]
        public IdType[] TxnId {
            get {
                return this.txnIdField;
            }
            set {
                this.txnIdField = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BillHeader : HeaderPurchase {
        private IdType payerIdField;
        private string payerNameField;
        private IdType aPAccountIdField;
        private string aPAccountNameField;
        private IdType salesTermIdField;
        private string salesTermNameField;
        private System.DateTime dueDateField;
        private bool dueDateFieldSpecified;
        private PhysicalAddress remitToAddrField;
        private PhysicalAddress shipAddrField;
        private decimal balanceField;
        private bool balanceFieldSpecified;
        private IdType[] txnIdField;

        /// <remarks/>
        public IdType PayerId {
            get {
                return this.payerIdField;
            }
            set {
                this.payerIdField = value;
            }
        }

        /// <remarks/>
        public string PayerName {
            get {
                return this.payerNameField;
            }
            set {
                this.payerNameField = value;
            }
        }

        /// <remarks/>
        public IdType APAccountId {
            get {
                return this.aPAccountIdField;
            }
            set {
                this.aPAccountIdField = value;
            }
        }

        /// <remarks/>
        public string APAccountName {
            get {
                return this.aPAccountNameField;
            }
            set {
                this.aPAccountNameField = value;
            }
        }

        /// <remarks/>
        public IdType SalesTermId {
            get {
                return this.salesTermIdField;
            }
            set {
                this.salesTermIdField = value;
            }
        }

        /// <remarks/>
        public string SalesTermName {
            get {
                return this.salesTermNameField;
            }
            set {
                this.salesTermNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress RemitToAddr {
            get {
                return this.remitToAddrField;
            }
            set {
                this.remitToAddrField = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress ShipAddr {
            get {
                return this.shipAddrField;
            }
            set {
                this.shipAddrField = value;
            }
        }

        /// <remarks/>
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalanceSpecified {
            get {
                return this.balanceFieldSpecified;
            }
            set {
                this.balanceFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TxnId")]
        public IdType[] TxnId {
            get {
                return this.txnIdField;
            }
            set {
                this.txnIdField = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DepositHeader : HeaderBase {
        private IdType depositToAccountIdField;
        private string depositToAccountNameField;
        private CashBackInfo cashBackField;
        private decimal totalAmtField;
        private bool totalAmtFieldSpecified;

        /// <remarks/>
        public IdType DepositToAccountId {
            get {
                return this.depositToAccountIdField;
            }
            set {
                this.depositToAccountIdField = value;
            }
        }

        /// <remarks/>
        public string DepositToAccountName {
            get {
                return this.depositToAccountNameField;
            }
            set {
                this.depositToAccountNameField = value;
            }
        }

        /// <remarks/>
        public CashBackInfo CashBack {
            get {
                return this.cashBackField;
            }
            set {
                this.cashBackField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmtSpecified {
            get {
                return this.totalAmtFieldSpecified;
            }
            set {
                this.totalAmtFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreditCardRefundHeader : HeaderBase {
        private IdType customerIdField;
        private string customerNameField;
        private IdType jobIdField;
        private string jobNameField;
        private IdType refundAccountIdField;
        private string refundAccountNameField;
        private IdType aRAccountIdField;
        private string aRAccountNameField;
        private IdType paymentMethodIdField;
        private string paymentMethodNameField;
        private PhysicalAddress addressField;
        private decimal totalAmtField;
        private bool totalAmtFieldSpecified;
        private CreditCardPayment cCDetailField;
        private bool processPaymentField;
        private bool processPaymentFieldSpecified;
        private RefundAppliedTo[] appliedToField;

        /// <remarks/>
        public IdType CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }

        /// <remarks/>
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }

        /// <remarks/>
        public IdType JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }

        /// <remarks/>
        public string JobName {
            get {
                return this.jobNameField;
            }
            set {
                this.jobNameField = value;
            }
        }

        /// <remarks/>
        public IdType RefundAccountId {
            get {
                return this.refundAccountIdField;
            }
            set {
                this.refundAccountIdField = value;
            }
        }

        /// <remarks/>
        public string RefundAccountName {
            get {
                return this.refundAccountNameField;
            }
            set {
                this.refundAccountNameField = value;
            }
        }

        /// <remarks/>
        public IdType ARAccountId {
            get {
                return this.aRAccountIdField;
            }
            set {
                this.aRAccountIdField = value;
            }
        }

        /// <remarks/>
        public string ARAccountName {
            get {
                return this.aRAccountNameField;
            }
            set {
                this.aRAccountNameField = value;
            }
        }

        /// <remarks/>
        public IdType PaymentMethodId {
            get {
                return this.paymentMethodIdField;
            }
            set {
                this.paymentMethodIdField = value;
            }
        }

        /// <remarks/>
        public string PaymentMethodName {
            get {
                return this.paymentMethodNameField;
            }
            set {
                this.paymentMethodNameField = value;
            }
        }

        /// <remarks/>
        public PhysicalAddress Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmtSpecified {
            get {
                return this.totalAmtFieldSpecified;
            }
            set {
                this.totalAmtFieldSpecified = value;
            }
        }

        /// <remarks/>
        public CreditCardPayment CCDetail {
            get {
                return this.cCDetailField;
            }
            set {
                this.cCDetailField = value;
            }
        }

        /// <remarks/>
        public bool ProcessPayment {
            get {
                return this.processPaymentField;
            }
            set {
                this.processPaymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProcessPaymentSpecified {
            get {
                return this.processPaymentFieldSpecified;
            }
            set {
                this.processPaymentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AppliedTo")]
        public RefundAppliedTo[] AppliedTo {
            get {
                return this.appliedToField;
            }
            set {
                this.appliedToField = value;
            }
        }
    }

    /// <remarks/>
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreditCardCreditHeader : HeaderBase {
        private IdType cCAccountIdField;
        private string cCAccountNameField;
        private IdType entityIdField;
        private string entityNameField;
        private EntityTypeEnum entityTypeField;
        private bool entityTypeFieldSpecified;
        private decimal totalAmtField;
        private bool totalAmtFieldSpecified;

        /// <remarks/>
        public IdType CCAccountId {
            get {
                return this.cCAccountIdField;
            }
            set {
                this.cCAccountIdField = value;
            }
        }

        /// <remarks/>
        public string CCAccountName {
            get {
                return this.cCAccountNameField;
            }
            set {
                this.cCAccountNameField = value;
            }
        }

        /// <remarks/>
        public IdType EntityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
            }
        }

        /// <remarks/>
        public string EntityName {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }

        /// <remarks/>
        public EntityTypeEnum EntityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntityTypeSpecified {
            get {
                return this.entityTypeFieldSpecified;
            }
            set {
                this.entityTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmtSpecified {
            get {
                return this.totalAmtFieldSpecified;
            }
            set {
                this.totalAmtFieldSpecified = value;
            }
        }
    }
}
