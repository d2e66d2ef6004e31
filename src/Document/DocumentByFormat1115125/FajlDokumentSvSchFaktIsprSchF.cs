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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИспрСчФ")]
    public class FajlDokumentSvSchFaktIsprSchF {
        
        private string nomIsprSchFField;
        
        private string dataIsprSchFField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСчФ", DataType="integer")]
        public string NomIsprSchF {
            get {
                return this.nomIsprSchFField;
            }
            set {
                this.nomIsprSchFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСчФ")]
        public string DataIsprSchF {
            get {
                return this.dataIsprSchFField;
            }
            set {
                this.dataIsprSchFField = value;
            }
        }
    }
}
