namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерСвЛицПер")]
    public partial class FajlDokumentSvProdPerSvPerSvLicPer
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ИнЛицо", typeof(FajlDokumentSvProdPerSvPerSvLicPerInLico))]
        [System.Xml.Serialization.XmlElementAttribute("РабОргПрод", typeof(FajlDokumentSvProdPerSvPerSvLicPerRabOrgProd))]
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
