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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактГрузОт")]
    public class FajlDokumentSvSchFaktGruzOt {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр", typeof(UchastnikTip))]
        [System.Xml.Serialization.XmlElementAttribute("ОнЖе", typeof(FajlDokumentSvSchFaktGruzOtOnZhe))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
