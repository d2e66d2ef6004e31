namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4SvPrinSvLicPrin
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(FajlInfPokSodFHZH4SvPrinSvLicPrinInLico))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПок", typeof(FajlInfPokSodFHZH4SvPrinSvLicPrinRabOrgPok))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4SvPrinSvLicPrinInLico
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ПредОргПрин", typeof(FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoPredOrgPrin))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛПрин", typeof(FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoFLPrin))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoPredOrgPrin
    {

        private FIOTip fIOField;

        private string dolzhnostField;

        private string inyeSvedField;

        private string naimOrgPrinField;

        private string osnDoverOrgPrinField;

        private string osnPolnPredPrinField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost
        {
            get
            {
                return this.dolzhnostField;
            }
            set
            {
                this.dolzhnostField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПрин")]
        public string NaimOrgPrin
        {
            get
            {
                return this.naimOrgPrinField;
            }
            set
            {
                this.naimOrgPrinField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПрин")]
        public string OsnDoverOrgPrin
        {
            get
            {
                return this.osnDoverOrgPrinField;
            }
            set
            {
                this.osnDoverOrgPrinField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПрин")]
        public string OsnPolnPredPrin
        {
            get
            {
                return this.osnPolnPredPrinField;
            }
            set
            {
                this.osnPolnPredPrinField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4SvPrinSvLicPrinInLicoFLPrin
    {

        private FIOTip fIOField;

        private string osnDoverFLField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверФЛ")]
        public string OsnDoverFL
        {
            get
            {
                return this.osnDoverFLField;
            }
            set
            {
                this.osnDoverFLField = value;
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
}
