namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ДолжЛицоТип")]
    public class DoljLicoTip {
        
        private FIOTip fIOField;
        
        private string doljnostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Doljnost {
            get {
                return this.doljnostField;
            }
            set {
                this.doljnostField = value;
            }
        }
    }
}
