namespace Jalmevo.Client.Api.Document.DocumentByFormat1115127 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблКСчФСведТов")]
    public class FajlDokumentTablKSchFSvedTov {
        
        private StoimTip stTovBezNDSField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.ExciseTaxAmountType akcizDoField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.ExciseTaxAmountType akcizPosleField;
        
        private RaznSumNalTip akcizRaznField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.TaxAmountType sumNalDoField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.TaxAmountType sumNalPosleField;
        
        private RaznSumNalTip sumNalRaznField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.PriceType stTovUchNalField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.AdditionalInformationCorrectionRow[] infPolFHZh2Field;
        
        private FajlDokumentTablKSchFSvedTovDopSvedTov dopSvedTovField;
        
        private string nomStrField;
        
        private string naimTovField;
        
        private string oKEI_TovDoField;
        
        private string oKEI_TovPosleField;
        
        private decimal kolTovDoField;
        
        private bool kolTovDoFieldSpecified;
        
        private decimal kolTovPosleField;
        
        private bool kolTovPosleFieldSpecified;
        
        private decimal cenaTovDoField;
        
        private bool cenaTovDoFieldSpecified;
        
        private decimal cenaTovPosleField;
        
        private bool cenaTovPosleFieldSpecified;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.NalStavka nalStDoField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.NalStavka nalStPosleField;
        
        [System.Xml.Serialization.XmlElementAttribute("СтТовБезНДС")]
        public StoimTip StTovBezNDS {
            get {
                return this.stTovBezNDSField;
            }
            set {
                this.stTovBezNDSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АкцизДо")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.ExciseTaxAmountType AkcizDo {
            get {
                return this.akcizDoField;
            }
            set {
                this.akcizDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АкцизПосле")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.ExciseTaxAmountType AkcizPosle {
            get {
                return this.akcizPosleField;
            }
            set {
                this.akcizPosleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("АкцизРазн")]
        public RaznSumNalTip AkcizRazn {
            get {
                return this.akcizRaznField;
            }
            set {
                this.akcizRaznField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалДо")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.TaxAmountType SumNalDo {
            get {
                return this.sumNalDoField;
            }
            set {
                this.sumNalDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалПосле")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.TaxAmountType SumNalPosle {
            get {
                return this.sumNalPosleField;
            }
            set {
                this.sumNalPosleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалРазн")]
        public RaznSumNalTip SumNalRazn {
            get {
                return this.sumNalRaznField;
            }
            set {
                this.sumNalRaznField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute("СтТовУчНал")]
		public Jalmevo.Client.Api.Document.CorrectiveInvoice.PriceType StTovUchNal {
            get {
                return this.stTovUchNalField;
            }
            set {
                this.stTovUchNalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.AdditionalInformationCorrectionRow[] InfPolFHZh2 {
            get {
                return this.infPolFHZh2Field;
            }
            set {
                this.infPolFHZh2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопСведТов")]
        public FajlDokumentTablKSchFSvedTovDopSvedTov DopSvedTov {
            get {
                return this.dopSvedTovField;
            }
            set {
                this.dopSvedTovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string NomStr {
            get {
                return this.nomStrField;
            }
            set {
                this.nomStrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string NaimTov {
            get {
                return this.naimTovField;
            }
            set {
                this.naimTovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_ТовДо")]
        public string OKEI_TovDo {
            get {
                return this.oKEI_TovDoField;
            }
            set {
                this.oKEI_TovDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_ТовПосле")]
        public string OKEI_TovPosle {
            get {
                return this.oKEI_TovPosleField;
            }
            set {
                this.oKEI_TovPosleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовДо")]
        public decimal KolTovDo {
            get {
                return this.kolTovDoField;
            }
            set {
                this.kolTovDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KolTovDoSpecified {
            get {
                return this.kolTovDoFieldSpecified;
            }
            set {
                this.kolTovDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовПосле")]
        public decimal KolTovPosle {
            get {
                return this.kolTovPosleField;
            }
            set {
                this.kolTovPosleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KolTovPosleSpecified {
            get {
                return this.kolTovPosleFieldSpecified;
            }
            set {
                this.kolTovPosleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовДо")]
        public decimal CenaTovDo {
            get {
                return this.cenaTovDoField;
            }
            set {
                this.cenaTovDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaTovDoSpecified {
            get {
                return this.cenaTovDoFieldSpecified;
            }
            set {
                this.cenaTovDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовПосле")]
        public decimal CenaTovPosle {
            get {
                return this.cenaTovPosleField;
            }
            set {
                this.cenaTovPosleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaTovPosleSpecified {
            get {
                return this.cenaTovPosleFieldSpecified;
            }
            set {
                this.cenaTovPosleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалСтДо")]
		public Jalmevo.Client.Api.Document.CorrectiveInvoice.NalStavka NalStDo {
            get {
                return this.nalStDoField;
            }
            set {
                this.nalStDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НалСтПосле")]
		public Jalmevo.Client.Api.Document.CorrectiveInvoice.NalStavka NalStPosle {
            get {
                return this.nalStPosleField;
            }
            set {
                this.nalStPosleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблКСчФСведТовИнфПолФХЖ2")]
    public class FajlDokumentTablKSchFSvedTovInfPolFHZh2 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблКСчФСведТовДопСведТов")]
    public class FajlDokumentTablKSchFSvedTovDopSvedTov {
        
        private string korSchDebetField;
        
        private string korSchKreditField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчДебет")]
        public string KorSchDebet {
            get {
                return this.korSchDebetField;
            }
            set {
                this.korSchDebetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчКредит")]
        public string KorSchKredit {
            get {
                return this.korSchKreditField;
            }
            set {
                this.korSchKreditField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблКСчФВсегоУвел")]
    public class FajlDokumentTablKSchFVsegoUvel {
        
        private SumNDSTip sumNalField;
        
        private decimal stTovBezNDSVsegoField;
        
        private decimal stTovUchNalVsegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public SumNDSTip SumNal {
            get {
                return this.sumNalField;
            }
            set {
                this.sumNalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal StTovBezNDSVsego {
            get {
                return this.stTovBezNDSVsegoField;
            }
            set {
                this.stTovBezNDSVsegoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal StTovUchNalVsego {
            get {
                return this.stTovUchNalVsegoField;
            }
            set {
                this.stTovUchNalVsegoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблКСчФВсегоУм")]
    public class FajlDokumentTablKSchFVsegoUm {
        
        private SumNDSTip sumNalField;
        
        private decimal stTovBezNDSVsegoField;
        
        private decimal stTovUchNalVsegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public SumNDSTip SumNal {
            get {
                return this.sumNalField;
            }
            set {
                this.sumNalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal StTovBezNDSVsego {
            get {
                return this.stTovBezNDSVsegoField;
            }
            set {
                this.stTovBezNDSVsegoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal StTovUchNalVsego {
            get {
                return this.stTovUchNalVsegoField;
            }
            set {
                this.stTovUchNalVsegoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСодФХЖ3")]
    public class FajlDokumentSodFHZh3 {
        
        private FajlDokumentSodFHZh3OsnKor[] osnKorField;
        
        private string inyeSvIzmStoimField;
        
        private string peredatDokumField;
        
        private string sodOperField;
        
        private string dataNaprField;
        
        [System.Xml.Serialization.XmlElementAttribute("ОснКор")]
        public FajlDokumentSodFHZh3OsnKor[] OsnKor {
            get {
                return this.osnKorField;
            }
            set {
                this.osnKorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвИзмСтоим")]
        public string InyeSvIzmStoim {
            get {
                return this.inyeSvIzmStoimField;
            }
            set {
                this.inyeSvIzmStoimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПередатДокум")]
        public string PeredatDokum {
            get {
                return this.peredatDokumField;
            }
            set {
                this.peredatDokumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string SodOper {
            get {
                return this.sodOperField;
            }
            set {
                this.sodOperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНапр")]
        public string DataNapr {
            get {
                return this.dataNaprField;
            }
            set {
                this.dataNaprField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСодФХЖ3ОснКор")]
    public class FajlDokumentSodFHZh3OsnKor {
        
        private string naimOsnField;
        
        private string nomOsnField;
        
        private string dataOsnField;
        
        private string dopSvOsnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
        public string NaimOsn {
            get {
                return this.naimOsnField;
            }
            set {
                this.naimOsnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
        public string NomOsn {
            get {
                return this.nomOsnField;
            }
            set {
                this.nomOsnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
        public string DataOsn {
            get {
                return this.dataOsnField;
            }
            set {
                this.dataOsnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСвОсн")]
        public string DopSvOsn {
            get {
                return this.dopSvOsnField;
            }
            set {
                this.dopSvOsnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
    public class FajlDokumentPodpisant {
        
        private object itemField;
        
        private FajlDokumentPodpisantOblPoln oblPolnField;
        
        private FajlDokumentPodpisantStatus statusField;
        
        private string osnPolnField;
        
        private string osnPolnOrgField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(FajlDokumentPodpisantFL))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FajlDokumentPodpisantJuL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlDokumentPodpisantOblPoln OblPoln {
            get {
                return this.oblPolnField;
            }
            set {
                this.oblPolnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlDokumentPodpisantStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln {
            get {
                return this.osnPolnField;
            }
            set {
                this.osnPolnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OsnPolnOrg {
            get {
                return this.osnPolnOrgField;
            }
            set {
                this.osnPolnOrgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантФЛ")]
    public class FajlDokumentPodpisantFL {
        
        private FIOTip fIOField;
        
        private string gosRegIPPodpField;
        
        private string iNNFLField;
        
        private string inyeSvedField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИППодп")]
        public string GosRegIPPodp {
            get {
                return this.gosRegIPPodpField;
            }
            set {
                this.gosRegIPPodpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ")]
    public class FajlDokumentPodpisantJuL {
        
        private FIOTip fIOField;
        
        private string gosRegIPPodpField;
        
        private string iNNJuLField;
        
        private string naimOrgField;
        
        private string dolzhnField;
        
        private string inyeSvedField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИППодп")]
        public string GosRegIPPodp {
            get {
                return this.gosRegIPPodpField;
            }
            set {
                this.gosRegIPPodpField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn {
            get {
                return this.dolzhnField;
            }
            set {
                this.dolzhnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
    }
}
