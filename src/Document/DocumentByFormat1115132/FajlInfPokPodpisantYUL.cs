namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokPodpisantYUL
    {

        private FIOTip fIOField;

        private string iNNYULField;

        private string naimOrgField;

        private string dolzhnField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNYUL
        {
            get
            {
                return this.iNNYULField;
            }
            set
            {
                this.iNNYULField = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn
        {
            get
            {
                return this.dolzhnField;
            }
            set
            {
                this.dolzhnField = value;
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
