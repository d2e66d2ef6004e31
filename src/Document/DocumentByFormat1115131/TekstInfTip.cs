namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{ 
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ТекстИнфТип")]
    public partial class TekstInfTip
    {

        private string identifField;

        private string znachenField;

        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif
        {
            get
            {
                return this.identifField;
            }
            set
            {
                this.identifField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen
        {
            get
            {
                return this.znachenField;
            }
            set
            {
                this.znachenField = value;
            }
        }
    }
}
