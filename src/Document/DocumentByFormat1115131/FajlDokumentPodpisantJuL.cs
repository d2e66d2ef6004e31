namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮл")]
    public partial class FajlDokumentPodpisantJuL
    {

        private FIOTip fIOField;

        private string gosRegIPVydDovField;

        private string iNNJuLField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
        public string GosRegIPVydDov
        {
            get
            {
                return this.gosRegIPVydDovField;
            }
            set
            {
                this.gosRegIPVydDovField = value;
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
