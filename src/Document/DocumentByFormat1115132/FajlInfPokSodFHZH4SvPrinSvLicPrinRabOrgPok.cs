namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4SvPrinSvLicPrinRabOrgPok
    {

        private FIOTip fIOField;

        private string dolzhnostField;

        private string inyeSvedField;

        private string osnPolnField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln
        {
            get
            {
                return this.osnPolnField;
            }
            set
            {
                this.osnPolnField = value;
            }
        }
    }
}
