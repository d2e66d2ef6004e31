namespace Jalmevo.Client.Api.Document.FormalizedTrading
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public class FormalizedTrading
    {
        private FajlSvUchDokObor svUchDokOborField;
        
        private FajlDokument dokumentField;
        
        private string idFajlField;
        
        private string versProgField;
        
        private FajlVersForm versFormField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public FajlSvUchDokObor SvUchDokObor
        {
            get
            {
                return this.svUchDokOborField;
            }
            set
            {
                this.svUchDokOborField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public FajlDokument Dokument
        {
            get
            {
                return this.dokumentField;
            }
            set
            {
                this.dokumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFajl
        {
            get
            {
                return this.idFajlField;
            }
            set
            {
                this.idFajlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string VersProg
        {
            get
            {
                return this.versProgField;
            }
            set
            {
                this.versProgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FajlVersForm VersForm
        {
            get
            {
                return this.versFormField;
            }
            set
            {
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
    public class FajlSvUchDokObor
    {
        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;
        
        private string idOtprField;
        
        private string idPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr
        {
            get
            {
                return this.svOJeDOtprField;
            }
            set
            {
                this.svOJeDOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr
        {
            get
            {
                return this.idOtprField;
            }
            set
            {
                this.idOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdPol
        {
            get
            {
                return this.idPolField;
            }
            set
            {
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
    public class FajlSvUchDokOborSvOJeDOtpr
    {
        private string naimOrgField;
        
        private string iNNJuLField;
        
        private string idJeDOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg
        {
            get
            {
                return this.naimOrgField;
            }
            set
            {
                this.naimOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNJuL
        {
            get
            {
                return this.iNNJuLField;
            }
            set
            {
                this.iNNJuLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdJeDO
        {
            get
            {
                return this.idJeDOField;
            }
            set
            {
                this.idJeDOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvTovTip
    {
        
        private TekstInfTip[] infPolFHZh2Field;
        
        private string nomTovField;
        
        private string naimTovField;
        
        private string harakterTovField;
        
        private string sortTovField;
        
        private string artikulTovField;
        
        private string kodTovField;
        
        private string naimEdIzmField;
        
        private string oKEI_TovField;
        
        private string vidUpakField;
        
        private decimal mestoField;
        
        private bool mestoFieldSpecified;
        
        private string kolMestField;
        
        private decimal bruttoField;
        
        private bool bruttoFieldSpecified;
        
        private decimal nadlOtpField;
        
        private bool nadlOtpFieldSpecified;
        
        private decimal nettoPeredanoField;
        
        private decimal cenaField;
        
        private bool cenaFieldSpecified;
        
        private decimal stBezNDSField;
        
        private bool stBezNDSFieldSpecified;
        
        private SvTovTipNalSt nalStField;
        
        private bool nalStFieldSpecified;
        
        private decimal sumNDSField;
        
        private bool sumNDSFieldSpecified;
        
        private decimal stUchNDSField;
        
        private string korSchDebetField;
        
        private string korSchKreditField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public TekstInfTip[] InfPolFHZh2
        {
            get
            {
                return this.infPolFHZh2Field;
            }
            set
            {
                this.infPolFHZh2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТов", DataType="integer")]
        public string NomTov
        {
            get
            {
                return this.nomTovField;
            }
            set
            {
                this.nomTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string NaimTov
        {
            get
            {
                return this.naimTovField;
            }
            set
            {
                this.naimTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
        public string HarakterTov
        {
            get
            {
                return this.harakterTovField;
            }
            set
            {
                this.harakterTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
        public string SortTov
        {
            get
            {
                return this.sortTovField;
            }
            set
            {
                this.sortTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
        public string ArtikulTov
        {
            get
            {
                return this.artikulTovField;
            }
            set
            {
                this.artikulTovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
        public string KodTov
        {
            get
            {
                return this.kodTovField;
            }
            set
            {
                this.kodTovField = value;
            }
        }

        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string OKEI_Tov
        {
            get
            {
                return this.oKEI_TovField;
            }
            set
            {
                this.oKEI_TovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВидУпак")]
        public string VidUpak
        {
            get
            {
                return this.vidUpakField;
            }
            set
            {
                this.vidUpakField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Место")]
        public decimal Mesto
        {
            get
            {
                return this.mestoField;
            }
            set
            {
                this.mestoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MestoSpecified
        {
            get
            {
                return this.mestoFieldSpecified;
            }
            set
            {
                this.mestoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КолМест", DataType="integer")]
        public string KolMest
        {
            get
            {
                return this.kolMestField;
            }
            set
            {
                this.kolMestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Брутто")]
        public decimal Brutto
        {
            get
            {
                return this.bruttoField;
            }
            set
            {
                this.bruttoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BruttoSpecified
        {
            get
            {
                return this.bruttoFieldSpecified;
            }
            set
            {
                this.bruttoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НадлОтп")]
        public decimal NadlOtp
        {
            get
            {
                return this.nadlOtpField;
            }
            set
            {
                this.nadlOtpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NadlOtpSpecified
        {
            get
            {
                return this.nadlOtpFieldSpecified;
            }
            set
            {
                this.nadlOtpFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НеттоПередано")]
        public decimal NettoPeredano
        {
            get
            {
                return this.nettoPeredanoField;
            }
            set
            {
                this.nettoPeredanoField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтБезНДС")]
        public decimal StBezNDS
        {
            get
            {
                return this.stBezNDSField;
            }
            set
            {
                this.stBezNDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StBezNDSSpecified
        {
            get
            {
                return this.stBezNDSFieldSpecified;
            }
            set
            {
                this.stBezNDSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public SvTovTipNalSt NalSt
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтУчНДС")]
        public decimal StUchNDS
        {
            get
            {
                return this.stUchNDSField;
            }
            set
            {
                this.stUchNDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчДебет")]
        public string KorSchDebet
        {
            get
            {
                return this.korSchDebetField;
            }
            set
            {
                this.korSchDebetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчКредит")]
        public string KorSchKredit
        {
            get
            {
                return this.korSchKreditField;
            }
            set
            {
                this.korSchKreditField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TekstInfTip
	{
		private string identifField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif
        {
            get
            {
                return this.identifField;
            }
            set
            {
                this.identifField = value;
            }
        }

        private string znachenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen
        {
            get
            {
                return this.znachenField;
            }
            set
            {
                this.znachenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KontaktTip
    {
        
        private string tlfField;
        
        private string jelPochtaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Tlf
        {
            get
            {
                return this.tlfField;
            }
            set
            {
                this.tlfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
        public string JelPochta
        {
            get
            {
                return this.jelPochtaField;
            }
            set
            {
                this.jelPochtaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdrInfTip
    {
        
        private string kodStrField;
        
        private string adrTekstField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string KodStr
        {
            get
            {
                return this.kodStrField;
            }
            set
            {
                this.kodStrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string AdrTekst
        {
            get
            {
                return this.adrTekstField;
            }
            set
            {
                this.adrTekstField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdrRFTip
    {
        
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
        public string Indeks
        {
            get
            {
                return this.indeksField;
            }
            set
            {
                this.indeksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string KodRegion
        {
            get
            {
                return this.kodRegionField;
            }
            set
            {
                this.kodRegionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Rajon
        {
            get
            {
                return this.rajonField;
            }
            set
            {
                this.rajonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string Gorod
        {
            get
            {
                return this.gorodField;
            }
            set
            {
                this.gorodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt
        {
            get
            {
                return this.naselPunktField;
            }
            set
            {
                this.naselPunktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string Dom
        {
            get
            {
                return this.domField;
            }
            set
            {
                this.domField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus
        {
            get
            {
                return this.korpusField;
            }
            set
            {
                this.korpusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Kvart
        {
            get
            {
                return this.kvartField;
            }
            set
            {
                this.kvartField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdresTip
    {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AdrInfTip))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AdrRFTip))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(string))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvIPTip
    {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string svGosRegIPField;
        
        private string inyeSvedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get
            {
                return this.fIOField;
            }
            set
            {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL
        {
            get
            {
                return this.iNNFLField;
            }
            set
            {
                this.iNNFLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP
        {
            get
            {
                return this.svGosRegIPField;
            }
            set
            {
                this.svGosRegIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved
        {
            get
            {
                return this.inyeSvedField;
            }
            set
            {
                this.inyeSvedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FIOTip
    {
        
        private string familijaField;
        
        private string imjaField;
        
        private string otchestvoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familija
        {
            get
            {
                return this.familijaField;
            }
            set
            {
                this.familijaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imja
        {
            get
            {
                return this.imjaField;
            }
            set
            {
                this.imjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo
        {
            get
            {
                return this.otchestvoField;
            }
            set
            {
                this.otchestvoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvFlTip
    {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string inyeSvedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get
            {
                return this.fIOField;
            }
            set
            {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL
        {
            get
            {
                return this.iNNFLField;
            }
            set
            {
                this.iNNFLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved
        {
            get
            {
                return this.inyeSvedField;
            }
            set
            {
                this.inyeSvedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UchastnikTip
    {
        private UchastnikTipIdSv idSvField;
        
        private AdresTip adresField;
        
        private KontaktTip kontaktField;
        
        private UchastnikTipBankRekv bankRekvField;
        
        private string oKPOField;
        
        private string struktPodrField;
        
        private string infDljaUchastField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public UchastnikTipIdSv IdSv
        {
            get
            {
                return this.idSvField;
            }
            set
            {
                this.idSvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AdresTip Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public KontaktTip Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public UchastnikTipBankRekv BankRekv
        {
            get
            {
                return this.bankRekvField;
            }
            set
            {
                this.bankRekvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO
        {
            get
            {
                return this.oKPOField;
            }
            set
            {
                this.oKPOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string StruktPodr
        {
            get
            {
                return this.struktPodrField;
            }
            set
            {
                this.struktPodrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InfDljaUchast
        {
            get
            {
                return this.infDljaUchastField;
            }
            set
            {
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
    public class UchastnikTipIdSv
    {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("СвОрг", typeof(UchastnikTipIdSvSvOrg))]
        [System.Xml.Serialization.XmlElementAttribute("СвФЛ", typeof(SvFlTip))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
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
    public class UchastnikTipIdSvSvOrg
    {
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнОрг", typeof(UchastnikTipIdSvSvOrgInOrg))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ", typeof(UchastnikTipIdSvSvOrgSvJuL))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
