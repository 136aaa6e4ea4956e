namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum idDomainEnum {
        
        /// <remarks/>
        QB,
        
        /// <remarks/>
        QBO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum BillableStatusEnum {
        
        /// <remarks/>
        Billable,
        
        /// <remarks/>
        NonBillable,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum sortOrder {
        
        /// <remarks/>
        Ascending,
        
        /// <remarks/>
        Descending,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum requestName {
        
        /// <remarks/>
        Add,
        
        /// <remarks/>
        Mod,
        
        /// <remarks/>
        Del,
        
        /// <remarks/>
        Revert,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum ColTypeEnum {
        
        /// <remarks/>
        String,
        
        /// <remarks/>
        Money,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum DraftFilterEnumType {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Draft,
        
        /// <remarks/>
        NonDraft,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum SynchronizedFilterEnumType {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Synchronized,
        
        /// <remarks/>
        NotSynchronized,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum EntityTypeEnum {
        
        /// <remarks/>
        Customer,
        
        /// <remarks/>
        Employee,
        
        /// <remarks/>
        OtherName,
        
        /// <remarks/>
        Vendor,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum TaxFormEnum {
        
        /// <remarks/>
        Form1040,
        
        /// <remarks/>
        Form1065,
        
        /// <remarks/>
        Form1120,
        
        /// <remarks/>
        Form1120S,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum TemplateTypeEnum {
        
        /// <remarks/>
        CreditMemo,
        
        /// <remarks/>
        Estimate,
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        PurchaseOrder,
        
        /// <remarks/>
        SalesOrder,
        
        /// <remarks/>
        SalesReceipt,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum TxnTypeEnum {
        
        /// <remarks/>
        Check,
        
        /// <remarks/>
        CreditMemo,
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        Payment,
        
        /// <remarks/>
        SalesReceipt,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum currencyCode {
        
        /// <remarks/>
        CAD,
        
        /// <remarks/>
        EUR,
        
        /// <remarks/>
        GBP,
        
        /// <remarks/>
        USD,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum customFieldFilterEnumType {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Any,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum objectName {
        
        /// <remarks/>
        Customer,
        
        /// <remarks/>
        Employee,
        
        /// <remarks/>
        Item,
        
        /// <remarks/>
        Job,
        
        /// <remarks/>
        TimeActivity,
        
        /// <remarks/>
        Vendor,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum offeringId {
        
        /// <remarks/>
        ipp,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum operatorEnumType {
        
        /// <remarks/>
        Equals,
        
        /// <remarks/>
        NotEquals,
        
        /// <remarks/>
        GreaterThan,
        
        /// <remarks/>
        LessThan,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum postAction {
        
        /// <remarks/>
        Add,
        
        /// <remarks/>
        Mod,
        
        /// <remarks/>
        Del,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum seatType {
        
        /// <remarks/>
        Full,
        
        /// <remarks/>
        Limited,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public enum DateMacro {
        
        /// <remarks/>
        Today,
        
        /// <remarks/>
        ThisWeek,
        
        /// <remarks/>
        ThisMonth,
        
        /// <remarks/>
        ThisYear,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        DiscountAmt,
        
        /// <remarks/>
        DiscountRate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        DiscountAmt,
        
        /// <remarks/>
        DiscountRate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        DiscountAmt,
        
        /// <remarks/>
        DiscountRate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        DiscountAmt,
        
        /// <remarks/>
        DiscountRate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        
        /// <remarks/>
        FirstLastEnd,
        
        /// <remarks/>
        FirstLastInside,
        
        /// <remarks/>
        FirstLastStart,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType8 {
        
        /// <remarks/>
        ContactIdSet,
        
        /// <remarks/>
        TransactionIdSet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemChoiceType9 {
        
        /// <remarks/>
        AccountIdSet,
        
        /// <remarks/>
        ContactIdSet,
        
        /// <remarks/>
        TransactionIdSet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        StartCreatedTMS,
        
        /// <remarks/>
        EndCreatedTMS,
        
        /// <remarks/>
        StartModifiedTMS,
        
        /// <remarks/>
        EndModifiedTMS,
        
        /// <remarks/>
        ListIdSet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://cdm.example/sb/cdm/v2", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        DateMacro,
        
        /// <remarks/>
        EndTransactionDate,
        
        /// <remarks/>
        StartTransactionDate,
    }
}
