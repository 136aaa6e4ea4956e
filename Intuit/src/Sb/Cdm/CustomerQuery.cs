namespace Intuit.Sb.Cdm {
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.intuit.com/sb/cdm/v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.intuit.com/sb/cdm/v2", IsNullable=false)]
    public class CustomerQuery : NameQueryBase {
        
        private SortByColumnCustomerWithOrder sortByColumnField;
        
        private string firstLastNameField;
        
        private decimal minimumBalanceField;
        
        private bool minimumBalanceFieldSpecified;
        
        private string itemField;
        
        private ItemChoiceType4 itemElementNameField;
        
        private bool openBalanceWithJobsField;
        
        public CustomerQuery() {
            this.openBalanceWithJobsField = false;
        }
        
        public SortByColumnCustomerWithOrder SortByColumn {
            get {
                return this.sortByColumnField;
            }
            set {
                this.sortByColumnField = value;
            }
        }
        
        public string FirstLastName {
            get {
                return this.firstLastNameField;
            }
            set {
                this.firstLastNameField = value;
            }
        }
        
        public decimal MinimumBalance {
            get {
                return this.minimumBalanceField;
            }
            set {
                this.minimumBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumBalanceSpecified {
            get {
                return this.minimumBalanceFieldSpecified;
            }
            set {
                this.minimumBalanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FirstLastEnd", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FirstLastInside", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("FirstLastStart", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OpenBalanceWithJobs {
            get {
                return this.openBalanceWithJobsField;
            }
            set {
                this.openBalanceWithJobsField = value;
            }
        }
    }
}
