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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИнфПолФХЖ1")]
    public class FajlDokumentSvSchFaktInfPolFHZh1 {
        
        private TekstInfTip[] tekstInfField;
        
        private string idFajlInfPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TekstInfTip[] TekstInf {
            get {
                return this.tekstInfField;
            }
            set {
                this.tekstInfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFajlInfPol {
            get {
                return this.idFajlInfPolField;
            }
            set {
                this.idFajlInfPolField = value;
            }
        }
    }
}
