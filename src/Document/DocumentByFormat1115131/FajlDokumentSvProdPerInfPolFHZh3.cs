namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерИнфПолФХЖ3")]
    public partial class FajlDokumentSvProdPerInfPolFHZh3
    {

        private TekstInfTip[] tekstInfField;

        private string idFajlInfPolField;

        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public TekstInfTip[] TekstInf
        {
            get
            {
                return this.tekstInfField;
            }
            set
            {
                this.tekstInfField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFajlInfPol
        {
            get
            {
                return this.idFajlInfPolField;
            }
            set
            {
                this.idFajlInfPolField = value;
            }
        }
    }
}
