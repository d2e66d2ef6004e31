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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФакт")]
    public class FajlDokumentTablSchFakt {
        
        private FajlDokumentTablSchFaktSvedTov[] svedTovField;
        
        private FajlDokumentTablSchFaktVsegoOpl vsegoOplField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СведТов")]
        public FajlDokumentTablSchFaktSvedTov[] SvedTov {
            get {
                return this.svedTovField;
            }
            set {
                this.svedTovField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВсегоОпл")]
        public FajlDokumentTablSchFaktVsegoOpl VsegoOpl {
            get {
                return this.vsegoOplField;
            }
            set {
                this.vsegoOplField = value;
            }
        }
    }
}
