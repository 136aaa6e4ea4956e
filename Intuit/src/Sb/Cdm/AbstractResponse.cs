namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuccessResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorResponse))]
    public partial class AbstractResponse : CdmComplexBase {
        
        private object itemField;
        
        private requestName requestNameField;
        
        private System.DateTime processedTimeField;
        
        private string requestIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Object", typeof(CdmBase))]
        [System.Xml.Serialization.XmlElementAttribute("CdmObject", typeof(CdmObject))]
        [System.Xml.Serialization.XmlElementAttribute("CdmObjectRef", typeof(CdmObjectRef))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldDefinitionRef", typeof(CustomFieldDefinitionRef))]
        [System.Xml.Serialization.XmlElementAttribute("ObjectRef", typeof(ObjectRef))]
        [System.Xml.Serialization.XmlElementAttribute("PartyRoleRef", typeof(PartyRoleRef))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public requestName RequestName {
            get {
                return this.requestNameField;
            }
            set {
                this.requestNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ProcessedTime {
            get {
                return this.processedTimeField;
            }
            set {
                this.processedTimeField = value;
            }
        }
        
        /// <remarks/>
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
}
