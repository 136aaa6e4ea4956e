namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public partial class SyncStatusDrillDown {
        
        private string syncEventIdField;
        
        private System.DateTime syncTMSField;

        private bool syncTMSFieldSpecified;
        
        private string entityIdField;
        
        private string requestIdField;
        
        private objectName ngObjectTypeField;

        private bool ngObjectTypeFieldSpecified;

        private string operationTypeField;
        
        private string syncMessageCodeField;
        
        private string syncMessageField;
        
        /// <remarks/>
        public string SyncEventId {
            get {
                return this.syncEventIdField;
            }
            set {
                this.syncEventIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SyncTMS {
            get {
                return this.syncTMSField;
            }
            set {
                this.syncTMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SyncTMSSpecified {
            get {
                return this.syncTMSFieldSpecified;
            }
            set {
                this.syncTMSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string EntityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
            }
        }
        
        /// <remarks/>
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NgObjectTypeSpecified {
            get {
                return this.ngObjectTypeFieldSpecified;
            }
            set {
                this.ngObjectTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OperationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SyncMessageCode {
            get {
                return this.syncMessageCodeField;
            }
            set {
                this.syncMessageCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SyncMessage {
            get {
                return this.syncMessageField;
            }
            set {
                this.syncMessageField = value;
            }
        }
    }
}
