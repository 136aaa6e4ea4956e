namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public partial class CustomFieldQueryParam {
        
        private IdType customFieldDefinitionIdField;
        
        private string customFieldValueField;
        
        private operatorEnumType operatorField;
        
        /// <remarks/>
        public IdType CustomFieldDefinitionId {
            get {
                return this.customFieldDefinitionIdField;
            }
            set {
                this.customFieldDefinitionIdField = value;
            }
        }
        
        /// <remarks/>
        public string CustomFieldValue {
            get {
                return this.customFieldValueField;
            }
            set {
                this.customFieldValueField = value;
            }
        }
        
        /// <remarks/>
        public operatorEnumType Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
    }
}
