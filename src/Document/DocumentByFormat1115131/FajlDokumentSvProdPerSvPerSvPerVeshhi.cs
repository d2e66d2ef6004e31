namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвПерВещи")]
    public partial class FajlDokumentSvProdPerSvPerSvPerVeshhi
    {

        private string dataPerVeshhField;

        private string svPerVeshhField;

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПерВещ")]
        public string DataPerVeshh
        {
            get
            {
                return this.dataPerVeshhField;
            }
            set
            {
                this.dataPerVeshhField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СвПерВещ")]
        public string SvPerVeshh
        {
            get
            {
                return this.svPerVeshhField;
            }
            set
            {
                this.svPerVeshhField = value;
            }
        }
    }
}
