namespace Intuit.Sb.Cdm {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public class JournalEntryHeader : HeaderBase {
        private bool adjustmentField;

        private bool adjustmentFieldSpecified;

        public bool Adjustment {
            get {
                return this.adjustmentField;
            }
            set {
                this.adjustmentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdjustmentSpecified {
            get {
                return this.adjustmentFieldSpecified;
            }
            set {
                this.adjustmentFieldSpecified = value;
            }
        }
    }
}
