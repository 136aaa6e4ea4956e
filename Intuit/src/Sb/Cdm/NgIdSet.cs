namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public partial class NgIdSet {
        
        private string ngIdField;
        
        private string syncTokenField;
        
        private objectName ngObjectTypeField;
        
        private string partyIdField;
        
        /// <remarks/>
        public string NgId {
            get {
                return this.ngIdField;
            }
            set {
                this.ngIdField = value;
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
        
        /// <remarks/>
        public objectName NgObjectType {
            get {
                return this.ngObjectTypeField;
            }
            set {
                this.ngObjectTypeField = value;
            }
        }
        
        /// <remarks/>
        public string PartyId {
            get {
                return this.partyIdField;
            }
            set {
                this.partyIdField = value;
            }
        }
    }
}
