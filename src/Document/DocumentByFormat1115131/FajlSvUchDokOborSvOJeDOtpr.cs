namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр")]
    public partial class FajlSvUchDokOborSvOJeDOtpr
    {

        private string naimOrgField;

        private string iNNJuLField;

        private string idJeDOField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdJeDO
        {
            get
            {
                return this.idJeDOField;
            }
            set
            {
                this.idJeDOField = value;
            }
        }
    }
}
