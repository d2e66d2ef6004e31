namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public partial class Fajl
    {

        private FajlSvUchDokObor svUchDokOborField;

        private FajlDokument dokumentField;

        private string idFajlField;

        private FajlVersForm versFormField;

        private string versProgField;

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
    }
}
