namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomFieldDefinitionRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartyRoleRef))]
    public abstract partial class CdmObjectRef {
        
        private IdType idField;
        
        private string syncTokenField;
        
        /// <remarks/>
        public IdType Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string SyncToken {
            get {
                return this.syncTokenField;
            }
            set {
                this.syncTokenField = value;
            }
        }
    }
}
