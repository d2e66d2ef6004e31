namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовДопСведТов")]
    public class FajlDokumentTablSchFaktSvedTovDopSvedTov {
        
        private FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab prTovRabField;
        
        private bool prTovRabFieldSpecified;
        
        private string dopPriznField;
        
        private string kodTovField;
        
        private string naimEdIzmField;
        
        private string krNaimStrPrField;
        
        private decimal nadlOtpField;
        
        private bool nadlOtpFieldSpecified;
        
        private string korSchDebetField;
        
        private string korSchKreditField;
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПрТовРаб")]
        public FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab PrTovRab {
            get {
                return this.prTovRabField;
            }
            set {
                this.prTovRabField = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrTovRabSpecified {
            get {
                return this.prTovRabFieldSpecified;
            }
            set {
                this.prTovRabFieldSpecified = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопПризн")]
        public string DopPrizn {
            get {
                return this.dopPriznField;
            }
            set {
                this.dopPriznField = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string KodTov {
            get {
                return this.kodTovField;
            }
            set {
                this.kodTovField = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
        public string NaimEdIzm {
            get {
                return this.naimEdIzmField;
            }
            set {
                this.naimEdIzmField = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КрНаимСтрПр")]
        public string KrNaimStrPr {
            get {
                return this.krNaimStrPrField;
            }
            set {
                this.krNaimStrPrField = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтп")]
        public decimal NadlOtp {
            get {
                return this.nadlOtpField;
            }
            set {
                this.nadlOtpField = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NadlOtpSpecified {
            get {
                return this.nadlOtpFieldSpecified;
            }
            set {
                this.nadlOtpFieldSpecified = value;
            }
        }
        
///        <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчДебет")]
        public string KorSchDebet {
            get {
                return this.korSchDebetField;
            }
            set {
                this.korSchDebetField = value;
            }
        }
        
///        <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактВсегоОпл")]
    public class FajlDokumentTablSchFaktVsegoOpl {
        
        private SumNDSTip sumNalVsegoField;
        
        private decimal nettoVsField;
        
        private bool nettoVsFieldSpecified;
        
        private decimal stTovBezNDSVsegoField;
        
        private bool stTovBezNDSVsegoFieldSpecified;
        
        private decimal stTovUchNalVsegoField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("НеттоВс")]
        public decimal NettoVs {
            get {
                return this.nettoVsField;
            }
            set {
                this.nettoVsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NettoVsSpecified {
            get {
                return this.nettoVsFieldSpecified;
            }
            set {
                this.nettoVsFieldSpecified = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПер")]
    public class FajlDokumentSvProdPer {
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПер")]
    public class FajlDokumentSvProdPerSvPer {
        
        private FajlDokumentSvProdPerSvPerOsnPer[] osnPerField;
        
        private FajlDokumentSvProdPerSvPerSvLicPer svLicPerField;
        
        private FajlDokumentSvProdPerSvPerTranGruz tranGruzField;
        
        private FajlDokumentSvProdPerSvPerSvPerVeshhi svPerVeshhiField;
        
        private string sodOperField;
        
        private string vidOperField;
        
        private string dataPerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОснПер")]
        public FajlDokumentSvProdPerSvPerOsnPer[] OsnPer {
            get {
                return this.osnPerField;
            }
            set {
                this.osnPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицПер")]
        public FajlDokumentSvProdPerSvPerSvLicPer SvLicPer {
            get {
                return this.svLicPerField;
            }
            set {
                this.svLicPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТранГруз")]
        public FajlDokumentSvProdPerSvPerTranGruz TranGruz {
            get {
                return this.tranGruzField;
            }
            set {
                this.tranGruzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПерВещи")]
        public FajlDokumentSvProdPerSvPerSvPerVeshhi SvPerVeshhi {
            get {
                return this.svPerVeshhiField;
            }
            set {
                this.svPerVeshhiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string SodOper {
            get {
                return this.sodOperField;
            }
            set {
                this.sodOperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВидОпер")]
        public string VidOper {
            get {
                return this.vidOperField;
            }
            set {
                this.vidOperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПер")]
        public string DataPer {
            get {
                return this.dataPerField;
            }
            set {
                this.dataPerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерОснПер")]
    public class FajlDokumentSvProdPerSvPerOsnPer {
        
        private string naimOsnField;
        
        private string nomOsnField;
        
        private string dataOsnField;
        
        private string dopSvOsnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
        public string NaimOsn {
            get {
                return this.naimOsnField;
            }
            set {
                this.naimOsnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
        public string NomOsn {
            get {
                return this.nomOsnField;
            }
            set {
                this.nomOsnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
        public string DataOsn {
            get {
                return this.dataOsnField;
            }
            set {
                this.dataOsnField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПер")]
    public class FajlDokumentSvProdPerSvPerSvLicPer {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(FajlDokumentSvProdPerSvPerSvLicPerInLico))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПрод", typeof(FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерИнЛицо")]
    public class FajlDokumentSvProdPerSvPerSvLicPerInLico {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПредОргПер", typeof(FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛПер", typeof(FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерИнЛицоПредОргПер")]
    public class FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer {
        
        private FIOTip fIOField;
        
        private string dolzhnostField;
        
        private string inyeSvedField;
        
        private string naimOrgPerField;
        
        private string osnDoverOrgPerField;
        
        private string osnPolnPredPerField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost {
            get {
                return this.dolzhnostField;
            }
            set {
                this.dolzhnostField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПер")]
        public string NaimOrgPer {
            get {
                return this.naimOrgPerField;
            }
            set {
                this.naimOrgPerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПер")]
        public string OsnDoverOrgPer {
            get {
                return this.osnDoverOrgPerField;
            }
            set {
                this.osnDoverOrgPerField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерИнЛицоФЛПер")]
    public class FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer {
        
        private FIOTip fIOField;
        
        private string inyeSvedField;
        
        private string osnDoverFLField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛ")]
        public string OsnDoverFL {
            get {
                return this.osnDoverFLField;
            }
            set {
                this.osnDoverFLField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицРабОргПрод")]
    public class FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd {
        
        private FIOTip fIOField;
        
        private string dolzhnostField;
        
        private string inyeSvedField;
        
        private string osnPolnField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost {
            get {
                return this.dolzhnostField;
            }
            set {
                this.dolzhnostField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln {
            get {
                return this.osnPolnField;
            }
            set {
                this.osnPolnField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерТранГруз")]
    public class FajlDokumentSvProdPerSvPerTranGruz {
        
        private FajlDokumentSvProdPerSvPerTranGruzTranNakl[] tranNaklField;
        
        private UchastnikTip perevozchikField;
        
        private string svTranGruzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТранНакл")]
        public FajlDokumentSvProdPerSvPerTranGruzTranNakl[] TranNakl {
            get {
                return this.tranNaklField;
            }
            set {
                this.tranNaklField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Перевозчик")]
        public UchastnikTip Perevozchik {
            get {
                return this.perevozchikField;
            }
            set {
                this.perevozchikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвТранГруз")]
        public string SvTranGruz {
            get {
                return this.svTranGruzField;
            }
            set {
                this.svTranGruzField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерТранГрузТранНакл")]
    public class FajlDokumentSvProdPerSvPerTranGruzTranNakl {
        
        private string nomTranNaklField;
        
        private string dataTranNaklField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТранНакл")]
        public string NomTranNakl {
            get {
                return this.nomTranNaklField;
            }
            set {
                this.nomTranNaklField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТранНакл")]
        public string DataTranNakl {
            get {
                return this.dataTranNaklField;
            }
            set {
                this.dataTranNaklField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвПерВещи")]
    public class FajlDokumentSvProdPerSvPerSvPerVeshhi {
        
        private string dataPerVeshhField;
        
        private string svPerVeshhField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПерВещ")]
        public string DataPerVeshh {
            get {
                return this.dataPerVeshhField;
            }
            set {
                this.dataPerVeshhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвПерВещ")]
        public string SvPerVeshh {
            get {
                return this.svPerVeshhField;
            }
            set {
                this.svPerVeshhField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерИнфПолФХЖ3")]
    public class FajlDokumentSvProdPerInfPolFHZh3 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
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
        
        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlDokumentPodpisantOblPoln OblPoln {
            get {
                return this.oblPolnField;
            }
            set {
                this.oblPolnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlDokumentPodpisantStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln {
            get {
                return this.osnPolnField;
            }
            set {
                this.osnPolnField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантФл")]
    public class FajlDokumentPodpisantFL {
        
        private FIOTip fIOField;
        
        private string gosRegIPVydDovField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
        public string GosRegIPVydDov {
            get {
                return this.gosRegIPVydDovField;
            }
            set {
                this.gosRegIPVydDovField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮл")]
    public class FajlDokumentPodpisantJuL {
        
        private FIOTip fIOField;
        
        private string gosRegIPVydDovField;
        
        private string iNNJuLField;
        
        private string naimOrgField;
        
        private string dolzhnField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
        public string GosRegIPVydDov {
            get {
                return this.gosRegIPVydDovField;
            }
            set {
                this.gosRegIPVydDovField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn {
            get {
                return this.dolzhnField;
            }
            set {
                this.dolzhnField = value;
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
}
