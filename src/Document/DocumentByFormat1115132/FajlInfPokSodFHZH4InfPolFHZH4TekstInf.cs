namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4InfPolFHZH4TekstInf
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
