namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПерИнЛицо")]
    public partial class FajlDokumentSvProdPerSvPerSvLicPerInLico
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ПредОргПер", typeof(FajlDokumentSvProdPerSvPerSvLicPerInLicoPredOrgPer))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛПер", typeof(FajlDokumentSvProdPerSvPerSvLicPerInLicoFLPer))]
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
}
