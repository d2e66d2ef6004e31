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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактДопСвФХЖ1")]
    public class FajlDokumentSvSchFaktDopSvFHZh1 {
        
        private string idGosKonField;
        
        private string naimOKVField;
        
        private decimal kursValField;
        
        private bool kursValFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдГосКон")]
        public string IdGosKon {
            get {
                return this.idGosKonField;
            }
            set {
                this.idGosKonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
        public string NaimOKV {
            get {
                return this.naimOKVField;
            }
            set {
                this.naimOKVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
        public decimal KursVal {
            get {
                return this.kursValField;
            }
            set {
                this.kursValField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KursValSpecified {
            get {
                return this.kursValFieldSpecified;
            }
            set {
                this.kursValFieldSpecified = value;
            }
        }
    }
}
