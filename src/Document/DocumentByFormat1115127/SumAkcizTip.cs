namespace Jalmevo.Client.Api.Document.DocumentByFormat1115127 {
    
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СтоимТип")]
    public class StoimTip {
        
        private decimal stoimDoIzmField;
        
        private decimal stoimPosleIzmField;
        
        private decimal stoimUvelField;
        
        private bool stoimUvelFieldSpecified;
        
        private decimal stoimUmField;
        
        private bool stoimUmFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимДоИзм")]
        public decimal StoimDoIzm {
            get {
                return this.stoimDoIzmField;
            }
            set {
                this.stoimDoIzmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимПослеИзм")]
        public decimal StoimPosleIzm {
            get {
                return this.stoimPosleIzmField;
            }
            set {
                this.stoimPosleIzmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимУвел")]
        public decimal StoimUvel {
            get {
                return this.stoimUvelField;
            }
            set {
                this.stoimUvelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StoimUvelSpecified {
            get {
                return this.stoimUvelFieldSpecified;
            }
            set {
                this.stoimUvelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтоимУм")]
        public decimal StoimUm {
            get {
                return this.stoimUmField;
            }
            set {
                this.stoimUmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StoimUmSpecified {
            get {
                return this.stoimUmFieldSpecified;
            }
            set {
                this.stoimUmFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип")]
    public class FIOTip {
        
        private string familijaField;
        
        private string imjaField;
        
        private string otchestvoField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familija {
            get {
                return this.familijaField;
            }
            set {
                this.familijaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imja {
            get {
                return this.imjaField;
            }
            set {
                this.imjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo {
            get {
                return this.otchestvoField;
            }
            set {
                this.otchestvoField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СвИПТип")]
    public class SvIPTip {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string svGosRegIPField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP {
            get {
                return this.svGosRegIPField;
            }
            set {
                this.svGosRegIPField = value;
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТип")]
    public class SvProdPokTip {
        
        private SvProdPokTipIdSv idSvField;
        
        private AdresTip adresField;
        
        private KontaktTip kontaktField;
        
        private SvProdPokTipBankRekv bankRekvField;
        
        private string oKPOField;
        
        private string struktPodrField;
        
        private string infDljaUchastField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public SvProdPokTipIdSv IdSv {
            get {
                return this.idSvField;
            }
            set {
                this.idSvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AdresTip Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public KontaktTip Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public SvProdPokTipBankRekv BankRekv {
            get {
                return this.bankRekvField;
            }
            set {
                this.bankRekvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this.oKPOField;
            }
            set {
                this.oKPOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string StruktPodr {
            get {
                return this.struktPodrField;
            }
            set {
                this.struktPodrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InfDljaUchast {
            get {
                return this.infDljaUchastField;
            }
            set {
                this.infDljaUchastField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипИдСв")]
    public class SvProdPokTipIdSv {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнНеУч", typeof(SvProdPokTipIdSvSvInNeUch))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(SvProdPokTipIdSvSvJuLUch))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипИдСвСвИнНеУч")]
    public class SvProdPokTipIdSvSvInNeUch {
        
        private string naimOrgField;
        
        private string inyeSvedField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипИдСвСвЮЛУч")]
    public class SvProdPokTipIdSvSvJuLUch {
        
        private string naimOrgField;
        
        private string iNNJuLField;
        
        private string kPPField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string KPP {
            get {
                return this.kPPField;
            }
            set {
                this.kPPField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипБанкРекв")]
    public class SvProdPokTipBankRekv {
        
        private SvProdPokTipBankRekvSvBank svBankField;
        
        private string nomerSchetaField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public SvProdPokTipBankRekvSvBank SvBank {
            get {
                return this.svBankField;
            }
            set {
                this.svBankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string NomerScheta {
            get {
                return this.nomerSchetaField;
            }
            set {
                this.nomerSchetaField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипБанкРеквСвБанк")]
    public class SvProdPokTipBankRekvSvBank {
        
        private string naimBankField;
        
        private string bIKField;
        
        private string korSchetField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string NaimBank {
            get {
                return this.naimBankField;
            }
            set {
                this.naimBankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK {
            get {
                return this.bIKField;
            }
            set {
                this.bIKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string KorSchet {
            get {
                return this.korSchetField;
            }
            set {
                this.korSchetField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокумент")]
    public class FajlDokument {
        
        private FajlDokumentSvKSchF svKSchFField;
        
        private FajlDokumentTablKSchF tablKSchFField;
        
        private FajlDokumentSodFHZh3 sodFHZh3Field;
        
        private FajlDokumentPodpisant[] podpisantField;
        
        private FajlDokumentKND kNDField;
        
        private FajlDokumentFunkcija funkcijaField;
        
        private string poFaktHZhField;
        
        private string naimDokOprField;
        
        private string dataInfPrField;
        
        private string vremInfPrField;
        
        private string naimJekonSubSostField;
        
        private string osnDoverOrgSostField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвКСчФ")]
        public FajlDokumentSvKSchF SvKSchF {
            get {
                return this.svKSchFField;
            }
            set {
                this.svKSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ТаблКСчФ")]
        public FajlDokumentTablKSchF TablKSchF {
            get {
                return this.tablKSchFField;
            }
            set {
                this.tablKSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ3")]
        public FajlDokumentSodFHZh3 SodFHZh3 {
            get {
                return this.sodFHZh3Field;
            }
            set {
                this.sodFHZh3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlDokumentPodpisant[] Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlDokumentKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public FajlDokumentFunkcija Funkcija {
            get {
                return this.funkcijaField;
            }
            set {
                this.funkcijaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public string PoFaktHZh {
            get {
                return this.poFaktHZhField;
            }
            set {
                this.poFaktHZhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string NaimDokOpr {
            get {
                return this.naimDokOprField;
            }
            set {
                this.naimDokOprField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПр")]
        public string DataInfPr {
            get {
                return this.dataInfPrField;
            }
            set {
                this.dataInfPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПр")]
        public string VremInfPr {
            get {
                return this.vremInfPrField;
            }
            set {
                this.vremInfPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string NaimJekonSubSost {
            get {
                return this.naimJekonSubSostField;
            }
            set {
                this.naimJekonSubSostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string OsnDoverOrgSost {
            get {
                return this.osnDoverOrgSostField;
            }
            set {
                this.osnDoverOrgSostField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвКСчФ")]
    public class FajlDokumentSvKSchF {
        
        private FajlDokumentSvKSchFSchF[] schFField;
        
        private FajlDokumentSvKSchFIsprKSchF isprKSchFField;
        
        private SvProdPokTip svProdField;
        
        private SvProdPokTip svPokupField;
        
        private FajlDokumentSvKSchFDopSvFHZh1 dopSvFHZh1Field;
        
        private FajlDokumentSvKSchFInfPolFHZh1 infPolFHZh1Field;
        
        private string nomerKSchFField;
        
        private string dataKSchFField;
        
        private string kodOKVField;
        
        [System.Xml.Serialization.XmlElementAttribute("СчФ")]
        public FajlDokumentSvKSchFSchF[] SchF {
            get {
                return this.schFField;
            }
            set {
                this.schFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИспрКСчФ")]
        public FajlDokumentSvKSchFIsprKSchF IsprKSchF {
            get {
                return this.isprKSchFField;
            }
            set {
                this.isprKSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПрод")]
        public SvProdPokTip SvProd {
            get {
                return this.svProdField;
            }
            set {
                this.svProdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПокуп")]
        public SvProdPokTip SvPokup {
            get {
                return this.svPokupField;
            }
            set {
                this.svPokupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДопСвФХЖ1")]
        public FajlDokumentSvKSchFDopSvFHZh1 DopSvFHZh1 {
            get {
                return this.dopSvFHZh1Field;
            }
            set {
                this.dopSvFHZh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public FajlDokumentSvKSchFInfPolFHZh1 InfPolFHZh1 {
            get {
                return this.infPolFHZh1Field;
            }
            set {
                this.infPolFHZh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерКСчФ")]
        public string NomerKSchF {
            get {
                return this.nomerKSchFField;
            }
            set {
                this.nomerKSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаКСчФ")]
        public string DataKSchF {
            get {
                return this.dataKSchFField;
            }
            set {
                this.dataKSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string KodOKV {
            get {
                return this.kodOKVField;
            }
            set {
                this.kodOKVField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвКСчФСчФ")]
    public class FajlDokumentSvKSchFSchF {
        
        private FajlDokumentSvKSchFSchFIsprSchF[] isprSchFField;
        
        private string nomerSchFField;
        
        private string dataSchFField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИспрСчФ")]
        public FajlDokumentSvKSchFSchFIsprSchF[] IsprSchF {
            get {
                return this.isprSchFField;
            }
            set {
                this.isprSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчФ")]
        public string NomerSchF {
            get {
                return this.nomerSchFField;
            }
            set {
                this.nomerSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФ")]
        public string DataSchF {
            get {
                return this.dataSchFField;
            }
            set {
                this.dataSchFField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвКСчФСчФИспрСчФ")]
    public class FajlDokumentSvKSchFSchFIsprSchF {
        
        private string nomIsprSchFField;
        
        private string dataIsprSchFField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСчФ", DataType="integer")]
        public string NomIsprSchF {
            get {
                return this.nomIsprSchFField;
            }
            set {
                this.nomIsprSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСчФ")]
        public string DataIsprSchF {
            get {
                return this.dataIsprSchFField;
            }
            set {
                this.dataIsprSchFField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвКСчФИспрКСчФ")]
    public class FajlDokumentSvKSchFIsprKSchF {
        
        private string nomIsprKSchFField;
        
        private string dataIsprKSchFField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрКСчФ", DataType="integer")]
        public string NomIsprKSchF {
            get {
                return this.nomIsprKSchFField;
            }
            set {
                this.nomIsprKSchFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрКСчФ")]
        public string DataIsprKSchF {
            get {
                return this.dataIsprKSchFField;
            }
            set {
                this.dataIsprKSchFField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвКСчФДопСвФХЖ1")]
    public class FajlDokumentSvKSchFDopSvFHZh1 {
        
        private string idGosKonField;
        
        private string naimOKVField;
        
        private decimal kursValField;
        
        private bool kursValFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдГосКон")]
        public string IdGosKon {
            get {
                return this.idGosKonField;
            }
            set {
                this.idGosKonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОКВ")]
        public string NaimOKV {
            get {
                return this.naimOKVField;
            }
            set {
                this.naimOKVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КурсВал")]
        public decimal KursVal {
            get {
                return this.kursValField;
            }
            set {
                this.kursValField = value;
            }
        }
        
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвКСчФИнфПолФХЖ1")]
    public class FajlDokumentSvKSchFInfPolFHZh1 {
        
        private TekstInfTip[] tekstInfField;
        
        private string idFajlInfPolField;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TekstInfTip[] TekstInf {
            get {
                return this.tekstInfField;
            }
            set {
                this.tekstInfField = value;
            }
        }
        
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблКСчФ")]
    public class FajlDokumentTablKSchF {
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.ProductInfo[] svedTovField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.TotalVariance vsegoUvelField;
        
        private Jalmevo.Client.Api.Document.CorrectiveInvoice.TotalVariance vsegoUmField;
        
        [System.Xml.Serialization.XmlElementAttribute("СведТов")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.ProductInfo[] SvedTov {
            get {
                return this.svedTovField;
            }
            set {
                this.svedTovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоУвел")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.TotalVariance VsegoUvel {
            get {
                return this.vsegoUvelField;
            }
            set {
                this.vsegoUvelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоУм")]
        public Jalmevo.Client.Api.Document.CorrectiveInvoice.TotalVariance VsegoUm {
            get {
                return this.vsegoUmField;
            }
            set {
                this.vsegoUmField = value;
            }
        }
    }
}
