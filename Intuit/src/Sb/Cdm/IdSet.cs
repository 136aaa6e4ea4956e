namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    public partial class IdSet {
        
        private IdType[] idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Id")]
        public IdType[] Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
