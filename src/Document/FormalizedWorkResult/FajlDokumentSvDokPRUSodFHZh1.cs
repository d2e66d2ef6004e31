namespace Jalmevo.Client.Api.Document.FormalizedWorkResult
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSvDokPRUSodFHZh1
    {

        private string zagSodOperField;

        private UchastnikTip ispolnitelField;

        private UchastnikTip zakazchikField;

        private FajlDokumentSvDokPRUSodFHZh1Osnovanie[] osnovanieField;

        private string idGosKonField;

        private string vidOperaciiField;

        private FajlDokumentSvDokPRUSodFHZh1OpisRabot[] opisRabotField;

        private FajlDokumentSvDokPRUSodFHZh1InfPolFHZh1 infPolFHZh1Field;

        [System.Xml.Serialization.XmlElementAttribute("ЗагСодОпер")]
        public string ZagSodOper
        {
            get
            {
                return this.zagSodOperField;
            }
            set
            {
                this.zagSodOperField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Исполнитель")]
        public UchastnikTip Ispolnitel
        {
            get
            {
                return this.ispolnitelField;
            }
            set
            {
                this.ispolnitelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Заказчик")]
        public UchastnikTip Zakazchik
        {
            get
            {
                return this.zakazchikField;
            }
            set
            {
                this.zakazchikField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Основание")]
        public FajlDokumentSvDokPRUSodFHZh1Osnovanie[] Osnovanie
        {
            get
            {
                return this.osnovanieField;
            }
            set
            {
                this.osnovanieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИдГосКон")]
        public string IdGosKon
        {
            get
            {
                return this.idGosKonField;
            }
            set
            {
                this.idGosKonField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ВидОперации")]
        public string VidOperacii
        {
            get
            {
                return this.vidOperaciiField;
            }
            set
            {
                this.vidOperaciiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ОписРабот")]
        public FajlDokumentSvDokPRUSodFHZh1OpisRabot[] OpisRabot
        {
            get
            {
                return this.opisRabotField;
            }
            set
            {
                this.opisRabotField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public FajlDokumentSvDokPRUSodFHZh1InfPolFHZh1 InfPolFHZh1
        {
            get
            {
                return this.infPolFHZh1Field;
            }
            set
            {
                this.infPolFHZh1Field = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSvDokPRUSodFHZh1Osnovanie
    {

        private string naimOsnField;

        private string nomOsnField;

        private string dataOsnField;

        private string dopSvOsnField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
        public string NaimOsn
        {
            get
            {
                return this.naimOsnField;
            }
            set
            {
                this.naimOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
        public string NomOsn
        {
            get
            {
                return this.nomOsnField;
            }
            set
            {
                this.nomOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
        public string DataOsn
        {
            get
            {
                return this.dataOsnField;
            }
            set
            {
                this.dataOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДопСвОсн")]
        public string DopSvOsn
        {
            get
            {
                return this.dopSvOsnField;
            }
            set
            {
                this.dopSvOsnField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSvDokPRUSodFHZh1OpisRabot
    {

        private FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota[] rabotaField;

        private string nachRabotField;

        private string konRabotField;

        private decimal stBezNDSItField;

        private bool stBezNDSItFieldSpecified;

        private decimal sumNDSItField;

        private bool sumNDSItFieldSpecified;

        private decimal stUchNDSItField;

        [System.Xml.Serialization.XmlElementAttribute("Работа")]
        public FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota[] Rabota
        {
            get
            {
                return this.rabotaField;
            }
            set
            {
                this.rabotaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НачРабот")]
        public string NachRabot
        {
            get
            {
                return this.nachRabotField;
            }
            set
            {
                this.nachRabotField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КонРабот")]
        public string KonRabot
        {
            get
            {
                return this.konRabotField;
            }
            set
            {
                this.konRabotField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДСИт")]
        public decimal StBezNDSIt
        {
            get
            {
                return this.stBezNDSItField;
            }
            set
            {
                this.stBezNDSItField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StBezNDSItSpecified
        {
            get
            {
                return this.stBezNDSItFieldSpecified;
            }
            set
            {
                this.stBezNDSItFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСИт")]
        public decimal SumNDSIt
        {
            get
            {
                return this.sumNDSItField;
            }
            set
            {
                this.sumNDSItField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumNDSItSpecified
        {
            get
            {
                return this.sumNDSItFieldSpecified;
            }
            set
            {
                this.sumNDSItFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СтУчНДСИт")]
        public decimal StUchNDSIt
        {
            get
            {
                return this.stUchNDSItField;
            }
            set
            {
                this.stUchNDSItField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSvDokPRUSodFHZh1OpisRabotRabota
    {

        private string opisanieField;

        private TekstInfTip[] infPoleOpisRabotField;

        private string nomerField;

        private string naimRabotField;

        private string naimEdIzmField;

        private string oKEIField;

        private decimal cenaField;

        private bool cenaFieldSpecified;

        private decimal kolichestvoField;

        private bool kolichestvoFieldSpecified;

        private decimal stoimBezNDSField;

        private bool stoimBezNDSFieldSpecified;

        private FajlDokumentSvDokPRUSodFHZh1OpisRabotRabotaNalSt nalStField;

        private bool nalStFieldSpecified;

        private decimal sumNDSField;

        private bool sumNDSFieldSpecified;

        private decimal stoimUchNDSField;

        private bool stoimUchNDSFieldSpecified;

        private string korrSchDebetField;

        private string korrSchKreditField;

        [System.Xml.Serialization.XmlElementAttribute("Описание")]
        public string Opisanie
        {
            get
            {
                return this.opisanieField;
            }
            set
            {
                this.opisanieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПолеОписРабот")]
        public TekstInfTip[] InfPoleOpisRabot
        {
            get
            {
                return this.infPoleOpisRabotField;
            }
            set
            {
                this.infPoleOpisRabotField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Номер", DataType = "integer")]
        public string Nomer
        {
            get
            {
                return this.nomerField;
            }
            set
            {
                this.nomerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимРабот")]
        public string NaimRabot
        {
            get
            {
                return this.naimRabotField;
            }
            set
            {
                this.naimRabotField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string NaimEdIzm
        {
            get
            {
                return this.naimEdIzmField;
            }
            set
            {
                this.naimEdIzmField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ")]
        public string OKEI
        {
            get
            {
                return this.oKEIField;
            }
            set
            {
                this.oKEIField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Цена")]
        public decimal Cena
        {
            get
            {
                return this.cenaField;
            }
            set
            {
                this.cenaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaSpecified
        {
            get
            {
                return this.cenaFieldSpecified;
            }
            set
            {
                this.cenaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Количество")]
        public decimal Kolichestvo
        {
            get
            {
                return this.kolichestvoField;
            }
            set
            {
                this.kolichestvoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KolichestvoSpecified
        {
            get
            {
                return this.kolichestvoFieldSpecified;
            }
            set
            {
                this.kolichestvoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СтоимБезНДС")]
        public decimal StoimBezNDS
        {
            get
            {
                return this.stoimBezNDSField;
            }
            set
            {
                this.stoimBezNDSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StoimBezNDSSpecified
        {
            get
            {
                return this.stoimBezNDSFieldSpecified;
            }
            set
            {
                this.stoimBezNDSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public FajlDokumentSvDokPRUSodFHZh1OpisRabotRabotaNalSt NalSt
        {
            get
            {
                return this.nalStField;
            }
            set
            {
                this.nalStField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NalStSpecified
        {
            get
            {
                return this.nalStFieldSpecified;
            }
            set
            {
                this.nalStFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
        public decimal SumNDS
        {
            get
            {
                return this.sumNDSField;
            }
            set
            {
                this.sumNDSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumNDSSpecified
        {
            get
            {
                return this.sumNDSFieldSpecified;
            }
            set
            {
                this.sumNDSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СтоимУчНДС")]
        public decimal StoimUchNDS
        {
            get
            {
                return this.stoimUchNDSField;
            }
            set
            {
                this.stoimUchNDSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StoimUchNDSSpecified
        {
            get
            {
                return this.stoimUchNDSFieldSpecified;
            }
            set
            {
                this.stoimUchNDSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КоррСчДебет")]
        public string KorrSchDebet
        {
            get
            {
                return this.korrSchDebetField;
            }
            set
            {
                this.korrSchDebetField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КоррСчКредит")]
        public string KorrSchKredit
        {
            get
            {
                return this.korrSchKreditField;
            }
            set
            {
                this.korrSchKreditField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSvDokPRUSodFHZh1InfPolFHZh1
    {

        private TekstInfTip[] tekstInfField;

        private string idFajlInfPolField;

        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TekstInfTip[] TekstInf
        {
            get
            {
                return this.tekstInfField;
            }
            set
            {
                this.tekstInfField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFajlInfPol
        {
            get
            {
                return this.idFajlInfPolField;
            }
            set
            {
                this.idFajlInfPolField = value;
            }
        }
    }
}
