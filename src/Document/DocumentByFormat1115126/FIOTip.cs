using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115126
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FIOTip {
        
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
