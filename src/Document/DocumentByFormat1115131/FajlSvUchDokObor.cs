namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОбор")]
    public partial class FajlSvUchDokObor
    {

        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;

        private string idOtprField;

        private string idPolField;

        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr
        {
            get
            {
                return this.svOJeDOtprField;
            }
            set
            {
                this.svOJeDOtprField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr
        {
            get
            {
                return this.idOtprField;
            }
            set
            {
                this.idOtprField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdPol
        {
            get
            {
                return this.idPolField;
            }
            set
            {
                this.idPolField = value;
            }
        }
    }
}
