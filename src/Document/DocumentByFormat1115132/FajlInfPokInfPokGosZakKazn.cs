namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokInfPokGosZakKazn {
        
        private FajlInfPokInfPokGosZakKaznInfSvedDenObyaz[] infSvedDenObyazField;
        
        private string idKodZakField;
        
        private string licSchetPokField;
        
        private string naimFinOrgPokField;
        
        private string nomReestrZapPokField;
        
        private string uchNomByudObyazPokField;

        private string kodKaznachPokField;
        
        private string naimKaznachPokField;
        
        private string oKTMOPokField;
        
        private string oKTMOMesPostField;
        
        private string dataOplPredField;
        
        private string uchNomDenObyazField;
        
        private string ocherPlatField;
        
        private FajlInfPokInfPokGosZakKaznVidPlat vidPlatField;
        
        private bool vidPlatFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфСведДенОбяз")]
        public FajlInfPokInfPokGosZakKaznInfSvedDenObyaz[] InfSvedDenObyaz {
            get {
                return this.infSvedDenObyazField;
            }
            set {
                this.infSvedDenObyazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдКодЗак")]
        public string IdKodZak {
            get {
                return this.idKodZakField;
            }
            set {
                this.idKodZakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЛицСчетПок")]
        public string LicSchetPok {
            get {
                return this.licSchetPokField;
            }
            set {
                this.licSchetPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимФинОргПок")]
        public string NaimFinOrgPok {
            get {
                return this.naimFinOrgPokField;
            }
            set {
                this.naimFinOrgPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомРеестрЗапПок")]
        public string NomReestrZapPok {
            get {
                return this.nomReestrZapPokField;
            }
            set {
                this.nomReestrZapPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УчНомБюдОбязПок")]
        public string UchNomByudObyazPok {
            get {
                return this.uchNomByudObyazPokField;
            }
            set {
                this.uchNomByudObyazPokField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КодКазначПок")]
        public string KodKaznachPok {
            get {
                return this.kodKaznachPokField;
            }
            set {
                this.kodKaznachPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимКазначПок")]
        public string NaimKaznachPok {
            get {
                return this.naimKaznachPokField;
            }
            set {
                this.naimKaznachPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКТМОПок")]
        public string OKTMOPok {
            get {
                return this.oKTMOPokField;
            }
            set {
                this.oKTMOPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКТМОМесПост")]
        public string OKTMOMesPost {
            get {
                return this.oKTMOMesPostField;
            }
            set {
                this.oKTMOMesPostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОплПред")]
        public string DataOplPred {
            get {
                return this.dataOplPredField;
            }
            set {
                this.dataOplPredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("УчНомДенОбяз")]
        public string UchNomDenObyaz {
            get {
                return this.uchNomDenObyazField;
            }
            set {
                this.uchNomDenObyazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОчерПлат")]
        public string OcherPlat {
            get {
                return this.ocherPlatField;
            }
            set {
                this.ocherPlatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидПлат")]
        public FajlInfPokInfPokGosZakKaznVidPlat VidPlat {
            get {
                return this.vidPlatField;
            }
            set {
                this.vidPlatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VidPlatSpecified {
            get {
                return this.vidPlatFieldSpecified;
            }
            set {
                this.vidPlatFieldSpecified = value;
            }
        }
    }
}
