namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{ 
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("КонтактТип")]
    public partial class KontaktTip
    {

        private string tlfField;

        private string jelPochtaField;

        [System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
        public string Tlf
        {
            get
            {
                return this.tlfField;
            }
            set
            {
                this.tlfField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ЭлПочта")]
        public string JelPochta
        {
            get
            {
                return this.jelPochtaField;
            }
            set
            {
                this.jelPochtaField = value;
            }
        }
    }
}
