namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерИнЛицоФЛПер")]
    public partial class FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer
    {

        private FIOTip fIOField;

        private string inyeSvedField;

        private string osnDoverFLField;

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
    }
}
