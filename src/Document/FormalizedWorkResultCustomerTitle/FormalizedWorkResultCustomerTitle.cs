namespace Jalmevo.Client.Api.Document.FormalizedWorkResultCustomerTitle
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false, ElementName = "Файл")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormalizedWorkResultCustomerTitle
    {

        private FajlSvUchDokObor svUchDokOborField;

        private FajlDokument dokumentField;

        private string idFajlField;

        private string versProgField;

        private FajlVersForm versFormField;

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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlSvUchDokObor
    {

        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;

        private string idOtprField;

        private string idPolField;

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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlSvUchDokOborSvOJeDOtpr
    {

        private string naimOrgField;

        private string iNNJuLField;

        private string idJeDOField;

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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvIPTip
    {

        private FIOTip fIOField;

        private string iNNFLField;

        private string svGosRegIPField;

        private string inyeSvedField;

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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FIOTip
    {

        private string familijaField;

        private string imjaField;

        private string otchestvoField;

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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SvFlTip
    {

        private FIOTip fIOField;

        private string iNNFLField;

        private string inyeSvedField;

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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokument
    {

        private FajlDokumentIdDokPRUIsp idDokPRUIspField;

        private FajlDokumentSodFHZh3 sodFHZh3Field;

        private FajlDokumentPodpisant[] podpisantField;

        private FajlDokumentKND kNDField;

        private string dataInfZakField;

        private string vremInfZakField;

        private string naimJekonSubSostField;

        private string osnDoverOrgSostField;

        [System.Xml.Serialization.XmlElementAttribute("ИдДокПРУИсп")]
        public FajlDokumentIdDokPRUIsp IdDokPRUIsp
        {
            get
            {
                return this.idDokPRUIspField;
            }
            set
            {
                this.idDokPRUIspField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ3")]
        public FajlDokumentSodFHZh3 SodFHZh3
        {
            get
            {
                return this.sodFHZh3Field;
            }
            set
            {
                this.sodFHZh3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlDokumentPodpisant[] Podpisant
        {
            get
            {
                return this.podpisantField;
            }
            set
            {
                this.podpisantField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlDokumentKND KND
        {
            get
            {
                return this.kNDField;
            }
            set
            {
                this.kNDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфЗак")]
        public string DataInfZak
        {
            get
            {
                return this.dataInfZakField;
            }
            set
            {
                this.dataInfZakField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфЗак")]
        public string VremInfZak
        {
            get
            {
                return this.vremInfZakField;
            }
            set
            {
                this.vremInfZakField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string NaimJekonSubSost
        {
            get
            {
                return this.naimJekonSubSostField;
            }
            set
            {
                this.naimJekonSubSostField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string OsnDoverOrgSost
        {
            get
            {
                return this.osnDoverOrgSostField;
            }
            set
            {
                this.osnDoverOrgSostField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentIdDokPRUIsp
    {

        private string[] jepField;

        private string idFajlInfIspField;

        private string dataFajlInfIspField;

        private string vremFajlInfIspField;

        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] JeP
        {
            get
            {
                return this.jepField;
            }
            set
            {
                this.jepField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфИсп")]
        public string IdFajlInfIsp
        {
            get
            {
                return this.idFajlInfIspField;
            }
            set
            {
                this.idFajlInfIspField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфИсп")]
        public string DataFajlInfIsp
        {
            get
            {
                return this.dataFajlInfIspField;
            }
            set
            {
                this.dataFajlInfIspField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфИсп")]
        public string VremFajlInfIsp
        {
            get
            {
                return this.vremFajlInfIspField;
            }
            set
            {
                this.vremFajlInfIspField = value;
            }
        }
    }
}
