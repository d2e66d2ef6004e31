namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public partial class Fajl
    {
        
        private FajlSvUchDokObor svUchDokOborField;
        
        private FajlInfPok infPokField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПок")]
        public FajlInfPok InfPok {
            get {
                return this.infPokField;
            }
            set {
                this.infPokField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlSvUchDokObor
    {
        
        private FajlSvUchDokOborSvOEDOtpr svOEDOtprField;
        
        private string idOtprField;
        
        private string idPolField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOEDOtpr SvOEDOtpr {
            get {
                return this.svOEDOtprField;
            }
            set {
                this.svOEDOtprField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlSvUchDokOborSvOEDOtpr
    {
        
        private string naimOrgField;
        
        private string iNNYULField;
        
        private string idEDOField;
        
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
        public string INNYUL {
            get {
                return this.iNNYULField;
            }
            set {
                this.iNNYULField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdEDO {
            get {
                return this.idEDOField;
            }
            set {
                this.idEDOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SvIPTip
    {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FIOTip
    {
        
        private string familiyaField;
        
        private string imyaField;
        
        private string otchestvoField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familiya {
            get {
                return this.familiyaField;
            }
            set {
                this.familiyaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imya {
            get {
                return this.imyaField;
            }
            set {
                this.imyaField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SvFLTip
    {
        
        private FIOTip fIOField;
        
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
    public partial class FajlInfPok
    {
        
        private FajlInfPokIdInfProd idInfProdField;
        
        private FajlInfPokSodFHZH4 sodFHZH4Field;
        
        private FajlInfPokInfPokGosZakKazn infPokGosZakKaznField;
        
        private FajlInfPokPodpisant[] podpisantField;
        
        private FajlInfPokKND kNDField;
        
        private string dataInfPokField;
        
        private string vremInfPokField;
        
        private string naimEkonSubSostField;
        
        private string osnDoverOrgSostField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИдИнфПрод")]
        public FajlInfPokIdInfProd IdInfProd {
            get {
                return this.idInfProdField;
            }
            set {
                this.idInfProdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ4")]
        public FajlInfPokSodFHZH4 SodFHZH4 {
            get {
                return this.sodFHZH4Field;
            }
            set {
                this.sodFHZH4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПокГосЗакКазн")]
        public FajlInfPokInfPokGosZakKazn InfPokGosZakKazn {
            get {
                return this.infPokGosZakKaznField;
            }
            set {
                this.infPokGosZakKaznField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlInfPokPodpisant[] Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlInfPokKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
        public string DataInfPok {
            get {
                return this.dataInfPokField;
            }
            set {
                this.dataInfPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
        public string VremInfPok {
            get {
                return this.vremInfPokField;
            }
            set {
                this.vremInfPokField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string NaimEkonSubSost {
            get {
                return this.naimEkonSubSostField;
            }
            set {
                this.naimEkonSubSostField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlInfPokIdInfProd
    {
        
        private string[] epField;
        
        private string idFajlInfPrField;
        
        private string dataFajlInfPrField;
        
        private string vremFajlInfPrField;
        
        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] EP {
            get {
                return this.epField;
            }
            set {
                this.epField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
        public string IdFajlInfPr {
            get {
                return this.idFajlInfPrField;
            }
            set {
                this.idFajlInfPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
        public string DataFajlInfPr {
            get {
                return this.dataFajlInfPrField;
            }
            set {
                this.dataFajlInfPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
        public string VremFajlInfPr {
            get {
                return this.vremFajlInfPrField;
            }
            set {
                this.vremFajlInfPrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlInfPokSodFHZH4
    {
        
        private FajlInfPokSodFHZH4SvPrin svPrinField;
        
        private FajlInfPokSodFHZH4InfPolFHZH4 infPolFHZH4Field;
        
        private string naimDokOprPrField;

        private string funkciyaField;
        
        private string nomSchFInfPrField;
        
        private string dataSchFInfPrField;
        
        private string vidOperaciiField;
        
        [System.Xml.Serialization.XmlElementAttribute("СвПрин")]
        public FajlInfPokSodFHZH4SvPrin SvPrin {
            get {
                return this.svPrinField;
            }
            set {
                this.svPrinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
        public FajlInfPokSodFHZH4InfPolFHZH4 InfPolFHZH4 {
            get {
                return this.infPolFHZH4Field;
            }
            set {
                this.infPolFHZH4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
        public string NaimDokOprPr {
            get {
                return this.naimDokOprPrField;
            }
            set {
                this.naimDokOprPrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public string Funkciya {
            get {
                return this.funkciyaField;
            }
            set {
                this.funkciyaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомСчФИнфПр")]
        public string NomSchFInfPr {
            get {
                return this.nomSchFInfPrField;
            }
            set {
                this.nomSchFInfPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФИнфПр")]
        public string DataSchFInfPr {
            get {
                return this.dataSchFInfPrField;
            }
            set {
                this.dataSchFInfPrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидОперации")]
        public string VidOperacii {
            get {
                return this.vidOperaciiField;
            }
            set {
                this.vidOperaciiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlInfPokSodFHZH4SvPrin
    {
        
        private FajlInfPokSodFHZH4SvPrinKodSodOper kodSodOperField;
        
        private FajlInfPokSodFHZH4SvPrinSvLicPrin svLicPrinField;
        
        private string sodOperField;
        
        private string dataPrinField;
        
        [System.Xml.Serialization.XmlElementAttribute("КодСодОпер")]
        public FajlInfPokSodFHZH4SvPrinKodSodOper KodSodOper {
            get {
                return this.kodSodOperField;
            }
            set {
                this.kodSodOperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицПрин")]
        public FajlInfPokSodFHZH4SvPrinSvLicPrin SvLicPrin {
            get {
                return this.svLicPrinField;
            }
            set {
                this.svLicPrinField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПрин")]
        public string DataPrin {
            get {
                return this.dataPrinField;
            }
            set {
                this.dataPrinField = value;
            }
        }
    }
}
