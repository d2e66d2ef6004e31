namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokInfPokGosZakKaznInfSvedDenObyaz {
        
        private string nomStrField;
        
        private string kodObjektFAIPField;
        
        private FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv vidSredstvField;
        
        private string kodPokByudzhKlassField;
        
        private string kodCeliPokupField;
        
        private decimal sumAvansField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string NomStr {
            get {
                return this.nomStrField;
            }
            set {
                this.nomStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОбъектФАИП")]
        public string KodObjektFAIP {
            get {
                return this.kodObjektFAIPField;
            }
            set {
                this.kodObjektFAIPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидСредств")]
        public FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv VidSredstv {
            get {
                return this.vidSredstvField;
            }
            set {
                this.vidSredstvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодПокБюджКласс")]
        public string KodPokByudzhKlass {
            get {
                return this.kodPokByudzhKlassField;
            }
            set {
                this.kodPokByudzhKlassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодЦелиПокуп")]
        public string KodCeliPokup {
            get {
                return this.kodCeliPokupField;
            }
            set {
                this.kodCeliPokupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумАванс")]
        public decimal SumAvans {
            get {
                return this.sumAvansField;
            }
            set {
                this.sumAvansField = value;
            }
        }
    }
}
