namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерИнЛицоПредОргПер")]
    public partial class FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer
    {

        private FIOTip fIOField;

        private string dolzhnostField;

        private string inyeSvedField;

        private string naimOrgPerField;

        private string osnDoverOrgPerField;

        private string osnPolnPredPerField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПер")]
        public string NaimOrgPer
        {
            get
            {
                return this.naimOrgPerField;
            }
            set
            {
                this.naimOrgPerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПер")]
        public string OsnDoverOrgPer
        {
            get
            {
                return this.osnDoverOrgPerField;
            }
            set
            {
                this.osnDoverOrgPerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПер")]
        public string OsnPolnPredPer
        {
            get
            {
                return this.osnPolnPredPerField;
            }
            set
            {
                this.osnPolnPredPerField = value;
            }
        }
    }
}
