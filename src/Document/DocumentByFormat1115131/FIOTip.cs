#pragma warning disable 1591

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип")]
    public class FIOTip {
        
        private string familijaField;

        private string imjaField;

        private string otchestvoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familija {
            get {
                return this.familijaField;
            }
            set {
                this.familijaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imja {
            get {
                return this.imjaField;
            }
            set {
                this.imjaField = value;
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

#pragma warning restore 1591
