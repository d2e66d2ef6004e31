using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактДопСвФХЖ1")]
    public partial class FajlDokumentSvSchFaktDopSvFHZh1 {
        
        private FajlDokumentSvSchFaktDopSvFHZh1InfProdGosZakKazn infProdGosZakKaznField;
        
        private UchastnikTip svFaktorField;
        
        private OsnovanieTip osnUstDenTrebField;
        
        private string idGosKonField;
        
        private string naimOKVField;
        
        private decimal kursValField;
        
        private bool kursValFieldSpecified;
        
        private FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF obstFormSchFField;
        
        private bool obstFormSchFFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПродГосЗакКазн")]
        public FajlDokumentSvSchFaktDopSvFHZh1InfProdGosZakKazn InfProdGosZakKazn {
            get {
                return this.infProdGosZakKaznField;
            }
            set {
                this.infProdGosZakKaznField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФактор")]
        public UchastnikTip SvFaktor {
            get {
                return this.svFaktorField;
            }
            set {
                this.svFaktorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОснУстДенТреб")]
        public OsnovanieTip OsnUstDenTreb {
            get {
                return this.osnUstDenTrebField;
            }
            set {
                this.osnUstDenTrebField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВалSpecified")]
        public bool KursValSpecified {
            get {
                return this.kursValFieldSpecified;
            }
            set {
                this.kursValFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОбстФормСЧФ")]
        public FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF ObstFormSchF {
            get {
                return this.obstFormSchFField;
            }
            set {
                this.obstFormSchFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("ОбстФормСЧФSpecified")]
        public bool ObstFormSchFSpecified {
            get {
                return this.obstFormSchFFieldSpecified;
            }
            set {
                this.obstFormSchFFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактДопСвФХЖ1ИнфПродГосЗакКазн")]
    public partial class FajlDokumentSvSchFaktDopSvFHZh1InfProdGosZakKazn {
        
        private string dataGosKontField;
        
        private string nomerGosKontField;
        
        private string licSchetProdField;
        
        private string kodProdBjudgKlassField;
        
        private string kodCeliProdField;
        
        private string kodKaznachProdField;
        
        private string naimKaznachProdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаГосКонт")]
        public string DataGosKontField {
            get {
                return this.dataGosKontField;
            }
            set {
                this.dataGosKontField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерГосКонт")]
        public string NomerGosKont {
            get {
                return this.nomerGosKontField;
            }
            set {
                this.nomerGosKontField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЛицСчетПрод")]
        public string LicSchetProd {
            get {
                return this.licSchetProdField;
            }
            set {
                this.licSchetProdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодПродБюджКласс")]
        public string KodProdBjudgKlass {
            get {
                return this.kodProdBjudgKlassField;
            }
            set {
                this.kodProdBjudgKlassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодЦелиПрод")]
        public string KodCeliProd {
            get {
                return this.kodCeliProdField;
            }
            set {
                this.kodCeliProdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодКазначПрод")]
        public string KodKaznachProd {
            get {
                return this.kodKaznachProdField;
            }
            set {
                this.kodKaznachProdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимКазначПрод")]
        public string NaimKaznachProd {
            get {
                return this.naimKaznachProdField;
            }
            set {
                this.naimKaznachProdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактДокПодтвОтгр")]
    public partial class FajlDokumentSvSchFaktDokPodtvOtgr {
        
        private string naimDokOtgrField;
        
        private string nomDokOtgrField;
        
        private string dataDokOtgrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОтгр")]
        public string NaimDokOtgr {
            get {
                return this.naimDokOtgrField;
            }
            set {
                this.naimDokOtgrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокОтгр")]
        public string NomDokOtgr {
            get {
                return this.nomDokOtgrField;
            }
            set {
                this.nomDokOtgrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокОтгр")]
        public string DataDokOtgr {
            get {
                return this.dataDokOtgrField;
            }
            set {
                this.dataDokOtgrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИнфПолФХЖ1")]
    public partial class FajlDokumentSvSchFaktInfPolFHZh1 {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФакт")]
    public partial class FajlDokumentTablSchFakt {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТов")]
    public partial class FajlDokumentTablSchFaktSvedTov {
        
        private SumAkcizTip akcizField;
        
        private SumNDSTip sumNalField;
        
        private FajlDokumentTablSchFaktSvedTovSvTD[] svTDField;
        
        private FajlDokumentTablSchFaktSvedTovDopSvedTov dopSvedTovField;
        
        private TekstInfTip[] infPolFHZh2Field;
        
        private string nomStrField;
        
        private string naimTovField;
        
        private string oKEI_TovField;
        
        private FajlDokumentTablSchFaktSvedTovDefOKEI_Tov defOKEI_TovField;
        
        private bool defOKEI_TovFieldSpecified;
        
        private decimal kolTovField;
        
        private bool kolTovFieldSpecified;
        
        private decimal cenaTovField;
        
        private bool cenaTovFieldSpecified;
        
        private decimal stTovBezNDSField;
        
        private bool stTovBezNDSFieldSpecified;
        
        private FajlDokumentTablSchFaktSvedTovNalSt nalStField;
        
        private decimal stTovUchNalField;
        
        private bool stTovUchNalFieldSpecified;
        
        private FajlDokumentTablSchFaktSvedTovDefStTovUchNal defStTovUchNalField;
        
        private bool defStTovUchNalFieldSpecified;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("ДефОКЕИ_Тов")]
        public FajlDokumentTablSchFaktSvedTovDefOKEI_Tov DefOKEI_Tov {
            get {
                return this.defOKEI_TovField;
            }
            set {
                this.defOKEI_TovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("ДефОКЕИ_ТовSpecified")]
        public bool DefOKEI_TovSpecified {
            get {
                return this.defOKEI_TovFieldSpecified;
            }
            set {
                this.defOKEI_TovFieldSpecified = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute("КолТовSpecified")]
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
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТовSpecified")]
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
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСSpecified")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалSpecified")]
        public bool StTovUchNalSpecified {
            get {
                return this.stTovUchNalFieldSpecified;
            }
            set {
                this.stTovUchNalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефСтТовУчНал")]
        public FajlDokumentTablSchFaktSvedTovDefStTovUchNal DefStTovUchNal {
            get {
                return this.defStTovUchNalField;
            }
            set {
                this.defStTovUchNalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("ДефСтТовУчНалSpecified")]
        public bool DefStTovUchNalSpecified {
            get {
                return this.defStTovUchNalFieldSpecified;
            }
            set {
                this.defStTovUchNalFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовСвТД")]
    public partial class FajlDokumentTablSchFaktSvedTovSvTD {
        
        private string kodProishField;
        
        private FajlDokumentTablSchFaktSvedTovSvTDDefKodProish defKodProishField;
        
        private bool defKodProishFieldSpecified;
        
        private string nomerTDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодПроисх")]
        public string KodProish {
            get {
                return this.kodProishField;
            }
            set {
                this.kodProishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефКодПроисх")]
        public FajlDokumentTablSchFaktSvedTovSvTDDefKodProish DefKodProish {
            get {
                return this.defKodProishField;
            }
            set {
                this.defKodProishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("ДефКодПроисхSpecified")]
        public bool DefKodProishSpecified {
            get {
                return this.defKodProishFieldSpecified;
            }
            set {
                this.defKodProishFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерТД")]
        public string NomerTD {
            get {
                return this.nomerTDField;
            }
            set {
                this.nomerTDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовДопСведТов")]
    public partial class FajlDokumentTablSchFaktSvedTovDopSvedTov {
        
        private FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh[] svedProslezhField;
        
        private FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov[] nomSredIdentTovField;
        
        private FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab prTovRabField;
        
        private bool prTovRabFieldSpecified;
        
        private string dopPriznField;
        
        private string naimEdIzmField;
        
        private string krNaimStrPrField;
        
        private decimal nadlOtpField;
        
        private bool nadlOtpFieldSpecified;
        
        private string harakterTovField;
        
        private string sortTovField;
        
        private string artikulTovField;
        
        private string kodTovField;
        
        private string kodKatField;
        
        private string kodVidTovField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СведПрослеж")]
        public FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh[] SvedProslezh {
            get {
                return this.svedProslezhField;
            }
            set {
                this.svedProslezhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НомСредИдентТов")]
        public FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov[] NomSredIdentTov {
            get {
                return this.nomSredIdentTovField;
            }
            set {
                this.nomSredIdentTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПрТовРаб")]
        public FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab PrTovRab {
            get {
                return this.prTovRabField;
            }
            set {
                this.prTovRabField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("ПрТовРабSpecified")]
        public bool PrTovRabSpecified {
            get {
                return this.prTovRabFieldSpecified;
            }
            set {
                this.prTovRabFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопПризн")]
        public string DopPrizn {
            get {
                return this.dopPriznField;
            }
            set {
                this.dopPriznField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string NaimEdIzm {
            get {
                return this.naimEdIzmField;
            }
            set {
                this.naimEdIzmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КрНаимСтрПр")]
        public string KrNaimStrPr {
            get {
                return this.krNaimStrPrField;
            }
            set {
                this.krNaimStrPrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтп")]
        public decimal NadlOtp {
            get {
                return this.nadlOtpField;
            }
            set {
                this.nadlOtpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтпSpecified")]
        public bool NadlOtpSpecified {
            get {
                return this.nadlOtpFieldSpecified;
            }
            set {
                this.nadlOtpFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string HarakterTov {
            get {
                return this.harakterTovField;
            }
            set {
                this.harakterTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string SortTov {
            get {
                return this.sortTovField;
            }
            set {
                this.sortTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string ArtikulTov {
            get {
                return this.artikulTovField;
            }
            set {
                this.artikulTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string KodTov {
            get {
                return this.kodTovField;
            }
            set {
                this.kodTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодКат")]
        public string KodKat {
            get {
                return this.kodKatField;
            }
            set {
                this.kodKatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодВидТов")]
        public string KodVidTov {
            get {
                return this.kodVidTovField;
            }
            set {
                this.kodVidTovField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовДопСведТовСведПрослеж")]
    public partial class FajlDokumentTablSchFaktSvedTovDopSvedTovSvedProslezh {
        
        private string nomTovProslezhField;
        
        private string edIzmProslezhField;
        
        private string naimEdIzmProslezhField;
        
        private decimal kolVEdProslezhField;
        
        private string dopProslezhField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТовПрослеж")]
        public string NomTovProslezh {
            get {
                return this.nomTovProslezhField;
            }
            set {
                this.nomTovProslezhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЕдИзмПрослеж")]
        public string EdIzmProslezh {
            get {
                return this.edIzmProslezhField;
            }
            set {
                this.edIzmProslezhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзмПрослеж")]
        public string NaimEdIzmProslezh {
            get {
                return this.naimEdIzmProslezhField;
            }
            set {
                this.naimEdIzmProslezhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КолВЕдПрослеж")]
        public decimal KolVEdProslezh {
            get {
                return this.kolVEdProslezhField;
            }
            set {
                this.kolVEdProslezhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопПрослеж")]
        public string DopProslezh {
            get {
                return this.dopProslezhField;
            }
            set {
                this.dopProslezhField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовДопСведТовНомСредИдентТов")]
    public partial class FajlDokumentTablSchFaktSvedTovDopSvedTovNomSredIdentTov {
        
        private string[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string identTransUpakField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("КИЗ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("НомУпак", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдентТрансУпак")]
        public string IdentTransUpak {
            get {
                return this.identTransUpakField;
            }
            set {
                this.identTransUpakField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактВсегоОпл")]
    public partial class FajlDokumentTablSchFaktVsegoOpl {
        
        private SumNDSTip sumNalVsegoField;
        
        private decimal kolNettoVsField;
        
        private bool kolNettoVsFieldSpecified;
        
        private decimal stTovBezNDSVsegoField;
        
        private bool stTovBezNDSVsegoFieldSpecified;
        
        private decimal stTovUchNalVsegoField;
        
        private bool stTovUchNalVsegoFieldSpecified;
        
        private FajlDokumentTablSchFaktVsegoOplDefStTovUchNalVsego defStTovUchNalVsegoField;
        
        private bool defStTovUchNalVsegoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СумНалВсего")]
        public SumNDSTip SumNalVsego {
            get {
                return this.sumNalVsegoField;
            }
            set {
                this.sumNalVsegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("КолНеттоВс")]
        public decimal KolNettoVs {
            get {
                return this.kolNettoVsField;
            }
            set {
                this.kolNettoVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("КолНеттоВсSpecified")]
        public bool KolNettoVsSpecified {
            get {
                return this.kolNettoVsFieldSpecified;
            }
            set {
                this.kolNettoVsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal StTovBezNDSVsego {
            get {
                return this.stTovBezNDSVsegoField;
            }
            set {
                this.stTovBezNDSVsegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсегоSpecified")]
        public bool StTovBezNDSVsegoSpecified {
            get {
                return this.stTovBezNDSVsegoFieldSpecified;
            }
            set {
                this.stTovBezNDSVsegoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal StTovUchNalVsego {
            get {
                return this.stTovUchNalVsegoField;
            }
            set {
                this.stTovUchNalVsegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсегоSpecified")]
        public bool StTovUchNalVsegoSpecified {
            get {
                return this.stTovUchNalVsegoFieldSpecified;
            }
            set {
                this.stTovUchNalVsegoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефСтТовУчНалВсего")]
        public FajlDokumentTablSchFaktVsegoOplDefStTovUchNalVsego DefStTovUchNalVsego {
            get {
                return this.defStTovUchNalVsegoField;
            }
            set {
                this.defStTovUchNalVsegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute("ДефСтТовУчНалВсегоSpecified")]
        public bool DefStTovUchNalVsegoSpecified {
            get {
                return this.defStTovUchNalVsegoFieldSpecified;
            }
            set {
                this.defStTovUchNalVsegoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПер")]
    public partial class FajlDokumentSvProdPer {
        
        private FajlDokumentSvProdPerSvPer svPerField;
        
        private FajlDokumentSvProdPerInfPolFHZh3 infPolFHZh3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПер")]
        public FajlDokumentSvProdPerSvPer SvPer {
            get {
                return this.svPerField;
            }
            set {
                this.svPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
        public FajlDokumentSvProdPerInfPolFHZh3 InfPolFHZh3 {
            get {
                return this.infPolFHZh3Field;
            }
            set {
                this.infPolFHZh3Field = value;
            }
        }
    }
}
