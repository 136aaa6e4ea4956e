namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public class CustomerTypeQuery : ListQueryBase {
        private SortByColumnNameDateWithOrder sortByColumnField;
        
        public SortByColumnNameDateWithOrder SortByColumn {
            get {
                return this.sortByColumnField;
            }
            set {
                this.sortByColumnField = value;
            }
        }
    }
}
