namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерРабОргПрод")]
    public partial class FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd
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
