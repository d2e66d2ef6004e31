namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип")]
    public class FIOTip {
        
        private string familiyaField;
        
        private string imyaField;
        
        private string otchestvoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familiya {
            get {
                return this.familiyaField;
            }
            set {
                this.familiyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imya {
            get {
                return this.imyaField;
            }
            set {
                this.imyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo {
            get {
                return this.otchestvoField;
            }
            set {
                this.otchestvoField = value;
            }
        }
    }
}
