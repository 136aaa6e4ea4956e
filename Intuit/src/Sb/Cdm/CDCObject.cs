namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public partial class CDCObject {
        
        private objectName objectNameField;

        private bool objectNameFieldSpecified;

        private System.DateTime mostRecentTMSField;

        private bool mostRecentTMSFieldSpecified;
        
        /// <remarks/>
        public objectName ObjectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectNameSpecified {
            get {
                return this.objectNameFieldSpecified;
            }
            set {
                this.objectNameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MostRecentTMS {
            get {
                return this.mostRecentTMSField;
            }
            set {
                this.mostRecentTMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MostRecentTMSSpecified {
            get {
                return this.mostRecentTMSFieldSpecified;
            }
            set {
                this.mostRecentTMSFieldSpecified = value;
            }
        }
    }
}
