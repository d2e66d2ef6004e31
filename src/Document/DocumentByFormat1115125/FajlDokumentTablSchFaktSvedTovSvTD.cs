namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовСвТД")]
    public class FajlDokumentTablSchFaktSvedTovSvTD {
        
        private string kodProishField;
        
        private string nomerTDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодПроисх")]
        public string KodProish {
            get {
                return this.kodProishField;
            }
            set {
                this.kodProishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерТД")]
        public string NomerTD {
            get {
                return this.nomerTDField;
            }
            set {
                this.nomerTDField = value;
            }
        }
    }
}
