namespace Jalmevo.Client.Api.Document.FormalizedWorkResult
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public partial class Fajl {
        
        private FajlSvUchDokObor svUchDokOborField;
        
        private FajlDokument dokumentField;
        
        private string idFajlField;
        
        private string versProgField;
        
        private FajlVersForm versFormField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public FajlSvUchDokObor SvUchDokObor {
            get {
                return this.svUchDokOborField;
            }
            set {
                this.svUchDokOborField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public FajlDokument Dokument {
            get {
                return this.dokumentField;
            }
            set {
                this.dokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFajl {
            get {
                return this.idFajlField;
            }
            set {
                this.idFajlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string VersProg {
            get {
                return this.versProgField;
            }
            set {
                this.versProgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FajlVersForm VersForm {
            get {
                return this.versFormField;
            }
            set {
                this.versFormField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlSvUchDokObor {
        
        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;
        
        private string idOtprField;
        
        private string idPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr {
            get {
                return this.svOJeDOtprField;
            }
            set {
                this.svOJeDOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr {
            get {
                return this.idOtprField;
            }
            set {
                this.idOtprField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlSvUchDokOborSvOJeDOtpr {
        
        private string naimOrgField;
        
        private string iNNJuLField;
        
        private string idJeDOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNJuL {
            get {
                return this.iNNJuLField;
            }
            set {
                this.iNNJuLField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TekstInfTip {
        
        private string identifField;
        
        private string znachenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif {
            get {
                return this.identifField;
            }
            set {
                this.identifField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KontaktTip {
        
        private string tlfField;
        
        private string jelPochtaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Tlf {
            get {
                return this.tlfField;
            }
            set {
                this.tlfField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdrInfTip {
        
        private string kodStrField;
        
        private string adrTekstField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string KodStr {
            get {
                return this.kodStrField;
            }
            set {
                this.kodStrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdrRFTip {
        
        private string indeksField;
        
        private string kodRegionField;
        
        private string rajonField;
        
        private string gorodField;
        
        private string naselPunktField;
        
        private string ulicaField;
        
        private string domField;
        
        private string korpusField;
        
        private string kvartField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Indeks {
            get {
                return this.indeksField;
            }
            set {
                this.indeksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string KodRegion {
            get {
                return this.kodRegionField;
            }
            set {
                this.kodRegionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Rajon {
            get {
                return this.rajonField;
            }
            set {
                this.rajonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string Gorod {
            get {
                return this.gorodField;
            }
            set {
                this.gorodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt {
            get {
                return this.naselPunktField;
            }
            set {
                this.naselPunktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string Dom {
            get {
                return this.domField;
            }
            set {
                this.domField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus {
            get {
                return this.korpusField;
            }
            set {
                this.korpusField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdresTip {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрИно", typeof(AdrInfTip))]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SvIPTip {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string svGosRegIPField;
        
        private string inyeSvedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP {
            get {
                return this.svGosRegIPField;
            }
            set {
                this.svGosRegIPField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FIOTip {
        
        private string familijaField;
        
        private string imjaField;
        
        private string otchestvoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familija {
            get {
                return this.familijaField;
            }
            set {
                this.familijaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imja {
            get {
                return this.imjaField;
            }
            set {
                this.imjaField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SvFlTip {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string inyeSvedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UchastnikTip {
        
        private UchastnikTipIdSv idSvField;
        
        private AdresTip adresField;
        
        private KontaktTip kontaktField;
        
        private UchastnikTipBankRekv bankRekvField;
        
        private string oKPOField;
        
        private string struktPodrField;
        
        private string infDljaUchastField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public UchastnikTipIdSv IdSv {
            get {
                return this.idSvField;
            }
            set {
                this.idSvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AdresTip Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public KontaktTip Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public UchastnikTipBankRekv BankRekv {
            get {
                return this.bankRekvField;
            }
            set {
                this.bankRekvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this.oKPOField;
            }
            set {
                this.oKPOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string StruktPodr {
            get {
                return this.struktPodrField;
            }
            set {
                this.struktPodrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UchastnikTipIdSv {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("СвОрг", typeof(UchastnikTipIdSvSvOrg))]
        [System.Xml.Serialization.XmlElementAttribute("СвФЛ", typeof(SvFlTip))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UchastnikTipIdSvSvOrg {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнОрг", typeof(UchastnikTipIdSvSvOrgInOrg))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ", typeof(UchastnikTipIdSvSvOrgSvJuL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UchastnikTipIdSvSvOrgInOrg {
        
        private string naimOrgField;
        
        private string stranaField;
        
        private string inyeSvedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Страна")]
        public string Strana {
            get {
                return this.stranaField;
            }
            set {
                this.stranaField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UchastnikTipIdSvSvOrgSvJuL {
        
        private string naimOrgField;
        
        private string iNNJuLField;
        
        private string kPPField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNJuL {
            get {
                return this.iNNJuLField;
            }
            set {
                this.iNNJuLField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UchastnikTipBankRekv {
        
        private UchastnikTipBankRekvSvBank svBankField;
        
        private string nomerSchetaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public UchastnikTipBankRekvSvBank SvBank {
            get {
                return this.svBankField;
            }
            set {
                this.svBankField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UchastnikTipBankRekvSvBank {
        
        private string naimBankField;
        
        private string bIKField;
        
        private string korSchetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string NaimBank {
            get {
                return this.naimBankField;
            }
            set {
                this.naimBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK {
            get {
                return this.bIKField;
            }
            set {
                this.bIKField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlDokument {
        
        private FajlDokumentSvDokPRU svDokPRUField;
        
        private FajlDokumentSodFHZh2 sodFHZh2Field;
        
        private FajlDokumentPodpisant[] podpisantField;
        
        private FajlDokumentKND kNDField;
        
        private string dataInfIspField;
        
        private string vremInfIspField;
        
        private string naimJekonSubSostField;
        
        private string osnDoverOrgSostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДокПРУ")]
        public FajlDokumentSvDokPRU SvDokPRU {
            get {
                return this.svDokPRUField;
            }
            set {
                this.svDokPRUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ2")]
        public FajlDokumentSodFHZh2 SodFHZh2 {
            get {
                return this.sodFHZh2Field;
            }
            set {
                this.sodFHZh2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlDokumentPodpisant[] Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlDokumentKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфИсп")]
        public string DataInfIsp {
            get {
                return this.dataInfIspField;
            }
            set {
                this.dataInfIspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфИсп")]
        public string VremInfIsp {
            get {
                return this.vremInfIspField;
            }
            set {
                this.vremInfIspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string NaimJekonSubSost {
            get {
                return this.naimJekonSubSostField;
            }
            set {
                this.naimJekonSubSostField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlDokumentSvDokPRU {
        
        private FajlDokumentSvDokPRUNaimDok naimDokField;
        
        private FajlDokumentSvDokPRUIdentDok identDokField;
        
        private FajlDokumentSvDokPRUIsprDokPRU isprDokPRUField;
        
        private FajlDokumentSvDokPRUDenIzm denIzmField;
        
        private FajlDokumentSvDokPRUSodFHZh1 sodFHZh1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НаимДок")]
        public FajlDokumentSvDokPRUNaimDok NaimDok {
            get {
                return this.naimDokField;
            }
            set {
                this.naimDokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдентДок")]
        public FajlDokumentSvDokPRUIdentDok IdentDok {
            get {
                return this.identDokField;
            }
            set {
                this.identDokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИспрДокПРУ")]
        public FajlDokumentSvDokPRUIsprDokPRU IsprDokPRU {
            get {
                return this.isprDokPRUField;
            }
            set {
                this.isprDokPRUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДенИзм")]
        public FajlDokumentSvDokPRUDenIzm DenIzm {
            get {
                return this.denIzmField;
            }
            set {
                this.denIzmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ1")]
        public FajlDokumentSvDokPRUSodFHZh1 SodFHZh1 {
            get {
                return this.sodFHZh1Field;
            }
            set {
                this.sodFHZh1Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlDokumentSvDokPRUNaimDok {
        
        private FajlDokumentSvDokPRUNaimDokPoFaktHZh poFaktHZhField;
        
        private string naimDokOprField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public FajlDokumentSvDokPRUNaimDokPoFaktHZh PoFaktHZh {
            get {
                return this.poFaktHZhField;
            }
            set {
                this.poFaktHZhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string NaimDokOpr {
            get {
                return this.naimDokOprField;
            }
            set {
                this.naimDokOprField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlDokumentSvDokPRUIdentDok {
        
        private string nomDokPRUField;
        
        private string dataDokPRUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокПРУ")]
        public string NomDokPRU {
            get {
                return this.nomDokPRUField;
            }
            set {
                this.nomDokPRUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокПРУ")]
        public string DataDokPRU {
            get {
                return this.dataDokPRUField;
            }
            set {
                this.dataDokPRUField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlDokumentSvDokPRUIsprDokPRU {
        
        private string nomIsprDokPRUField;
        
        private string dataIsprDokPRUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрДокПРУ", DataType="integer")]
        public string NomIsprDokPRU {
            get {
                return this.nomIsprDokPRUField;
            }
            set {
                this.nomIsprDokPRUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрДокПРУ")]
        public string DataIsprDokPRU {
            get {
                return this.dataIsprDokPRUField;
            }
            set {
                this.dataIsprDokPRUField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlDokumentSvDokPRUDenIzm {
        
        private string kodOKVField;
        
        private string naimOKVField;

        private decimal kursValField;

        private bool kursValFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string KodOKV {
            get {
                return this.kodOKVField;
            }
            set {
                this.kodOKVField = value;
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
        public bool KursValSpecified {
            get {
                return this.kursValFieldSpecified;
            }
            set {
                this.kursValFieldSpecified = value;
            }
        }
    }
}
