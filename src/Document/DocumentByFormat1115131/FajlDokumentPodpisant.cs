namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
    public partial class FajlDokumentPodpisant
    {

        private object itemField;

        private FajlDokumentPodpisantOblPoln oblPolnField;

        private FajlDokumentPodpisantStatus statusField;

        private string osnPolnField;

        private string osnPolnOrgField;

        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SvFLTip))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FajlDokumentPodpisantJuL))]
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

        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlDokumentPodpisantOblPoln OblPoln
        {
            get
            {
                return this.oblPolnField;
            }
            set
            {
                this.oblPolnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlDokumentPodpisantStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OsnPolnOrg
        {
            get
            {
                return this.osnPolnOrgField;
            }
            set
            {
                this.osnPolnOrgField = value;
            }
        }
    }
}
