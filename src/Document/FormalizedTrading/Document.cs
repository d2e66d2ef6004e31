namespace Jalmevo.Client.Api.Document.FormalizedTrading {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UchastnikTipIdSvSvOrgInOrg {
        
        private string naimOrgField;
        
        private string stranaField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("Страна")]
        public string Strana {
            get {
                return this.stranaField;
            }
            set {
                this.stranaField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UchastnikTipIdSvSvOrgSvJuL {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UchastnikTipBankRekv {
        
        private UchastnikTipBankRekvSvBank svBankField;
        
        private string nomerSchetaField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public UchastnikTipBankRekvSvBank SvBank {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UchastnikTipBankRekvSvBank {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokument {
        
        private FajlDokumentSvDokPTPrKrome svDokPTPrKromeField;
        
        private FajlDokumentSodFHZh3 sodFHZh3Field;
        
        private FajlDokumentPodpisant[] podpisantField;
        
        private FajlDokumentKND kNDField;
        
        private string dataInfPrField;
        
        private string vremInfPrField;
        
        private string naimJekonSubSostField;
        
        private string osnDoverOrgSostField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвДокПТПрКроме")]
        public FajlDokumentSvDokPTPrKrome SvDokPTPrKrome {
            get {
                return this.svDokPTPrKromeField;
            }
            set {
                this.svDokPTPrKromeField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKrome {
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPr svDokPTPrField;
        
        private FajlDokumentSvDokPTPrKromeSodFHZh2 sodFHZh2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("СвДокПТПр")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPr SvDokPTPr {
            get {
                return this.svDokPTPrField;
            }
            set {
                this.svDokPTPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ2")]
        public FajlDokumentSvDokPTPrKromeSodFHZh2 SodFHZh2 {
            get {
                return this.sodFHZh2Field;
            }
            set {
                this.sodFHZh2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPr {
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDok naimDokField;
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrIdentDok identDokField;
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrIsprDokPT isprDokPTField;
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrDenIzm denIzmField;
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1 sodFHZh1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("НаимДок")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDok NaimDok {
            get {
                return this.naimDokField;
            }
            set {
                this.naimDokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдентДок")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrIdentDok IdentDok {
            get {
                return this.identDokField;
            }
            set {
                this.identDokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИспрДокПТ")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrIsprDokPT IsprDokPT {
            get {
                return this.isprDokPTField;
            }
            set {
                this.isprDokPTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ДенИзм")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrDenIzm DenIzm {
            get {
                return this.denIzmField;
            }
            set {
                this.denIzmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ1")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1 SodFHZh1 {
            get {
                return this.sodFHZh1Field;
            }
            set {
                this.sodFHZh1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDok {
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDokPoFaktHZh poFaktHZhField;
        
        private string naimDokOprField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrNaimDokPoFaktHZh PoFaktHZh {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrIdentDok {
        
        private string nomDokPTField;
        
        private string dataDokPTField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокПТ")]
        public string NomDokPT {
            get {
                return this.nomDokPTField;
            }
            set {
                this.nomDokPTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокПТ")]
        public string DataDokPT {
            get {
                return this.dataDokPTField;
            }
            set {
                this.dataDokPTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrIsprDokPT {
        
        private string nomIsprDokPTField;
        
        private string dataIsprDokPTField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрДокПТ", DataType="integer")]
        public string NomIsprDokPT {
            get {
                return this.nomIsprDokPTField;
            }
            set {
                this.nomIsprDokPTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрДокПТ")]
        public string DataIsprDokPT {
            get {
                return this.dataIsprDokPTField;
            }
            set {
                this.dataIsprDokPTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrDenIzm {
        
        private string kodOKVField;
        
        private string naimOKVField;
        
        private decimal kursValField;

        private bool kursValFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string KodOKV {
            get {
                return this.kodOKVField;
            }
            set {
                this.kodOKVField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1 {
        
        private UchastnikTip gruzOtprField;
        
        private UchastnikTip gruzPoluchField;
        
        private UchastnikTip prodavecField;
        
        private UchastnikTip pokupatelField;
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1Osnovanie[] osnovanieField;
        
        private UchastnikTip perevozchikField;
        
        private string idGosKonField;
        
        private string vidOperaciiField;
        
        private FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1 infPolFHZh1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр")]
        public UchastnikTip GruzOtpr {
            get {
                return this.gruzOtprField;
            }
            set {
                this.gruzOtprField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолуч")]
        public UchastnikTip GruzPoluch {
            get {
                return this.gruzPoluchField;
            }
            set {
                this.gruzPoluchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Продавец")]
        public UchastnikTip Prodavec {
            get {
                return this.prodavecField;
            }
            set {
                this.prodavecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Покупатель")]
        public UchastnikTip Pokupatel {
            get {
                return this.pokupatelField;
            }
            set {
                this.pokupatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Основание")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1Osnovanie[] Osnovanie {
            get {
                return this.osnovanieField;
            }
            set {
                this.osnovanieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Перевозчик")]
        public UchastnikTip Perevozchik {
            get {
                return this.perevozchikField;
            }
            set {
                this.perevozchikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИдГосКон")]
        public string IdGosKon {
            get {
                return this.idGosKonField;
            }
            set {
                this.idGosKonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВидОперации")]
        public string VidOperacii {
            get {
                return this.vidOperaciiField;
            }
            set {
                this.vidOperaciiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1 InfPolFHZh1 {
            get {
                return this.infPolFHZh1Field;
            }
            set {
                this.infPolFHZh1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1Osnovanie {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSvDokPTPrSodFHZh1InfPolFHZh1 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSodFHZh2 {
        
        private SvTovTip[] svTovField;
        
        private FajlDokumentSvDokPTPrKromeSodFHZh2Vsego vsegoField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвТов")]
        public SvTovTip[] SvTov {
            get {
                return this.svTovField;
            }
            set {
                this.svTovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Всего")]
        public FajlDokumentSvDokPTPrKromeSodFHZh2Vsego Vsego {
            get {
                return this.vsegoField;
            }
            set {
                this.vsegoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSvDokPTPrKromeSodFHZh2Vsego {
        
        private string kolMestVsField;
        
        private decimal bruttoVsField;

        private bool bruttoVsFieldSpecified;

        private decimal nettoVsField;

        private bool nettoVsFieldSpecified;

        private decimal stBezNDSVsField;

        private bool stBezNDSVsFieldSpecified;

        private decimal sumNDSVsField;

        private bool sumNDSVsFieldSpecified;

        private decimal stUchNDSVsField;

        [System.Xml.Serialization.XmlAttributeAttribute("КолМестВс", DataType="integer")]
        public string KolMestVs {
            get {
                return this.kolMestVsField;
            }
            set {
                this.kolMestVsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("БруттоВс")]
        public decimal BruttoVs {
            get {
                return this.bruttoVsField;
            }
            set {
                this.bruttoVsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BruttoVsSpecified {
            get {
                return this.bruttoVsFieldSpecified;
            }
            set {
                this.bruttoVsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НеттоВс")]
        public decimal NettoVs {
            get {
                return this.nettoVsField;
            }
            set {
                this.nettoVsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NettoVsSpecified {
            get {
                return this.nettoVsFieldSpecified;
            }
            set {
                this.nettoVsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДСВс")]
        public decimal StBezNDSVs {
            get {
                return this.stBezNDSVsField;
            }
            set {
                this.stBezNDSVsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StBezNDSVsSpecified {
            get {
                return this.stBezNDSVsFieldSpecified;
            }
            set {
                this.stBezNDSVsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СумНДСВс")]
        public decimal SumNDSVs {
            get {
                return this.sumNDSVsField;
            }
            set {
                this.sumNDSVsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumNDSVsSpecified {
            get {
                return this.sumNDSVsFieldSpecified;
            }
            set {
                this.sumNDSVsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтУчНДСВс")]
        public decimal StUchNDSVs {
            get {
                return this.stUchNDSVsField;
            }
            set {
                this.stUchNDSVsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSodFHZh3 {
        
        private FajlDokumentSodFHZh3SvLicOtpGruz svLicOtpGruzField;
        
        private FajlDokumentSodFHZh3TranNakl[] tranNaklField;
        
        private TekstInfTip[] infPolFHZh3Field;
        
        private string sodOperField;
        
        private string dataOtpuskField;
        
        private string kolPrilField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицОтпГруз")]
        public FajlDokumentSodFHZh3SvLicOtpGruz SvLicOtpGruz {
            get {
                return this.svLicOtpGruzField;
            }
            set {
                this.svLicOtpGruzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ТранНакл")]
        public FajlDokumentSodFHZh3TranNakl[] TranNakl {
            get {
                return this.tranNaklField;
            }
            set {
                this.tranNaklField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
        public TekstInfTip[] InfPolFHZh3 {
            get {
                return this.infPolFHZh3Field;
            }
            set {
                this.infPolFHZh3Field = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОтпуск")]
        public string DataOtpusk {
            get {
                return this.dataOtpuskField;
            }
            set {
                this.dataOtpuskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КолПрил")]
        public string KolPril {
            get {
                return this.kolPrilField;
            }
            set {
                this.kolPrilField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSodFHZh3SvLicOtpGruz {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(FajlDokumentSodFHZh3SvLicOtpGruzInLico))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПрод", typeof(FajlDokumentSodFHZh3SvLicOtpGruzRabOrgProd))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSodFHZh3SvLicOtpGruzInLico {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ПредОргПер", typeof(FajlDokumentSodFHZh3SvLicOtpGruzInLicoPredOrgPer))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(FajlDokumentSodFHZh3SvLicOtpGruzInLicoFL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSodFHZh3SvLicOtpGruzInLicoPredOrgPer {
        
        private FIOTip fIOField;
        
        private string dolzhnostField;
        
        private string inyeSvedField;
        
        private string naimOrgPerField;
        
        private string osnDoverOrgPerField;
        
        private string osnPolnPredPerField;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost {
            get {
                return this.dolzhnostField;
            }
            set {
                this.dolzhnostField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПер")]
        public string NaimOrgPer {
            get {
                return this.naimOrgPerField;
            }
            set {
                this.naimOrgPerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПер")]
        public string OsnDoverOrgPer {
            get {
                return this.osnDoverOrgPerField;
            }
            set {
                this.osnDoverOrgPerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПер")]
        public string OsnPolnPredPer {
            get {
                return this.osnPolnPredPerField;
            }
            set {
                this.osnPolnPredPerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FajlDokumentSodFHZh3SvLicOtpGruzInLicoFL {
        
        private FIOTip fIOField;
        
        private string osnDoverFLPerField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛПер")]
        public string OsnDoverFLPer {
            get {
                return this.osnDoverFLPerField;
            }
            set {
                this.osnDoverFLPerField = value;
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
