namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public class Fajl {
        
        private FajlSvUchDokObor svUchDokOborField;
        
        private FajlDokument dokumentField;
        
        private string idFajlField;
        
        private FajlVersForm versFormField;
        
        private string versProgField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public FajlSvUchDokObor SvUchDokObor {
            get {
                return this.svUchDokOborField;
            }
            set {
                this.svUchDokOborField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public FajlDokument Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFajl {
            get {
                return this.idFajlField;
            }
            set {
                this.idFajlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FajlVersForm VersForm {
            get {
                return this.versFormField;
            }
            set {
                this.versFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string VersProg {
            get {
                return this.versProgField;
            }
            set {
                this.versProgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlSvUchDokObor {
        
        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;
        
        private string idOtprField;
        
        private string idPolField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr {
            get {
                return this.svOJeDOtprField;
            }
            set {
                this.svOJeDOtprField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr {
            get {
                return this.idOtprField;
            }
            set {
                this.idOtprField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdPol {
            get {
                return this.idPolField;
            }
            set {
                this.idPolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlSvUchDokOborSvOJeDOtpr {
        
        private string naimOrgField;
        
        private string iNNJuLField;
        
        private string idJeDOField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNJuL {
            get {
                return this.iNNJuLField;
            }
            set {
                this.iNNJuLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdJeDO {
            get {
                return this.idJeDOField;
            }
            set {
                this.idJeDOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СумНДСТип")]
    public class SumNDSTip {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(SumNDSTipBezNDS))]
        [System.Xml.Serialization.XmlElementAttribute("СумНал", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СумАкцизТип")]
    public class SumAkcizTip {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("БезАкциз", typeof(SumAkcizTipBezAkciz))]
        [System.Xml.Serialization.XmlElementAttribute("СумАкциз", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ТекстИнфТип")]
    public class TekstInfTip {
        
        private string identifField;
        
        private string znachenField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif {
            get {
                return this.identifField;
            }
            set {
                this.identifField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen {
            get {
                return this.znachenField;
            }
            set {
                this.znachenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("КонтактТип")]
    public class KontaktTip {
        
        private string tlfField;
        
        private string jelPochtaField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Tlf {
            get {
                return this.tlfField;
            }
            set {
                this.tlfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
        public string JelPochta {
            get {
                return this.jelPochtaField;
            }
            set {
                this.jelPochtaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("АдрИнфТип")]
    public class AdrInfTip {
        
        private string kodStrField;
        
        private string adrTekstField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string KodStr {
            get {
                return this.kodStrField;
            }
            set {
                this.kodStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string AdrTekst {
            get {
                return this.adrTekstField;
            }
            set {
                this.adrTekstField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("АдрРФТип")]
    public class AdrRFTip {
        
        private string indeksField;
        
        private string kodRegionField;
        
        private string rajonField;
        
        private string gorodField;
        
        private string naselPunktField;
        
        private string ulicaField;
        
        private string domField;
        
        private string korpusField;
        
        private string kvartField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Indeks {
            get {
                return this.indeksField;
            }
            set {
                this.indeksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string KodRegion {
            get {
                return this.kodRegionField;
            }
            set {
                this.kodRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Rajon {
            get {
                return this.rajonField;
            }
            set {
                this.rajonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string Gorod {
            get {
                return this.gorodField;
            }
            set {
                this.gorodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt {
            get {
                return this.naselPunktField;
            }
            set {
                this.naselPunktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string Dom {
            get {
                return this.domField;
            }
            set {
                this.domField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus {
            get {
                return this.korpusField;
            }
            set {
                this.korpusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Kvart {
            get {
                return this.kvartField;
            }
            set {
                this.kvartField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("АдресТип")]
    public class AdresTip {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AdrInfTip))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AdrRFTip))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(string))]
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
