namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public partial class ColDesc {
        
        private string colTitleField;
        
        private ColTypeEnum colTypeField;
        
        /// <remarks/>
        public string ColTitle {
            get {
                return this.colTitleField;
            }
            set {
                this.colTitleField = value;
            }
        }
        
        /// <remarks/>
        public ColTypeEnum ColType {
            get {
                return this.colTypeField;
            }
            set {
                this.colTypeField = value;
            }
        }
    }
}
