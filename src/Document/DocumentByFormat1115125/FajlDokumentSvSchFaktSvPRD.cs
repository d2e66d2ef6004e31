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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактСвПрод")]
    public class FajlDokumentSvSchFaktSvPRD {
        
        private string nomerPRDField;
        
        private string dataPRDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерПРД")]
        public string NomerPRD {
            get {
                return this.nomerPRDField;
            }
            set {
                this.nomerPRDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПРД")]
        public string DataPRD {
            get {
                return this.dataPRDField;
            }
            set {
                this.dataPRDField = value;
            }
        }
    }
}
