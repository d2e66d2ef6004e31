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
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТов")]
    public class FajlDokumentTablSchFaktSvedTov {
        
        private SumAkcizTip akcizField;
        
        private SumNDSTip sumNalField;
        
        private FajlDokumentTablSchFaktSvedTovSvTD[] svTDField;
        
        private TekstInfTip[] infPolFHZh2Field;
        
        private FajlDokumentTablSchFaktSvedTovDopSvedTov dopSvedTovField;
        
        private string nomStrField;
        
        private string naimTovField;
        
        private string oKEI_TovField;
        
        private decimal kolTovField;
        
        private bool kolTovFieldSpecified;
        
        private decimal cenaTovField;
        
        private bool cenaTovFieldSpecified;
        
        private decimal stTovBezNDSField;
        
        private bool stTovBezNDSFieldSpecified;
        
        private FajlDokumentTablSchFaktSvedTovNalSt nalStField;
        
        private decimal stTovUchNalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Акциз")]
        public SumAkcizTip Akciz {
            get {
                return this.akcizField;
            }
            set {
                this.akcizField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public SumNDSTip SumNal {
            get {
                return this.sumNalField;
            }
            set {
                this.sumNalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвТД")]
        public FajlDokumentTablSchFaktSvedTovSvTD[] SvTD {
            get {
                return this.svTDField;
            }
            set {
                this.svTDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public TekstInfTip[] InfPolFHZh2 {
            get {
                return this.infPolFHZh2Field;
            }
            set {
                this.infPolFHZh2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопСведТов")]
        public FajlDokumentTablSchFaktSvedTovDopSvedTov DopSvedTov {
            get {
                return this.dopSvedTovField;
            }
            set {
                this.dopSvedTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string NomStr {
            get {
                return this.nomStrField;
            }
            set {
                this.nomStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string NaimTov {
            get {
                return this.naimTovField;
            }
            set {
                this.naimTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string OKEI_Tov {
            get {
                return this.oKEI_TovField;
            }
            set {
                this.oKEI_TovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КолТов")]
        public decimal KolTov {
            get {
                return this.kolTovField;
            }
            set {
                this.kolTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KolTovSpecified {
            get {
                return this.kolTovFieldSpecified;
            }
            set {
                this.kolTovFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТов")]
        public decimal CenaTov {
            get {
                return this.cenaTovField;
            }
            set {
                this.cenaTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaTovSpecified {
            get {
                return this.cenaTovFieldSpecified;
            }
            set {
                this.cenaTovFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДС")]
        public decimal StTovBezNDS {
            get {
                return this.stTovBezNDSField;
            }
            set {
                this.stTovBezNDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StTovBezNDSSpecified {
            get {
                return this.stTovBezNDSFieldSpecified;
            }
            set {
                this.stTovBezNDSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public FajlDokumentTablSchFaktSvedTovNalSt NalSt {
            get {
                return this.nalStField;
            }
            set {
                this.nalStField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНал")]
        public decimal StTovUchNal {
            get {
                return this.stTovUchNalField;
            }
            set {
                this.stTovUchNalField = value;
            }
        }
    }
}
