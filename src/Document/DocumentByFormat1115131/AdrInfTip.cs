namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("АдрИнфТип")]
    public partial class AdrInfTip
    {

        private string kodStrField;

        private string adrTekstField;

        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string KodStr
        {
            get
            {
                return this.kodStrField;
            }
            set
            {
                this.kodStrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string AdrTekst
        {
            get
            {
                return this.adrTekstField;
            }
            set
            {
                this.adrTekstField = value;
            }
        }
    }
}
