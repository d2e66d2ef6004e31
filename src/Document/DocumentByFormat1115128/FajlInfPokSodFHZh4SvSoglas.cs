namespace Jalmevo.Client.Api.Document.DocumentByFormat1115128
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZh4SvSoglas
    {

        private string sodOperField;

        private string dataSoglasField;

        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string SodOper
        {
            get
            {
                return this.sodOperField;
            }
            set
            {
                this.sodOperField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСоглас")]
        public string DataSoglas
        {
            get
            {
                return this.dataSoglasField;
            }
            set
            {
                this.dataSoglasField = value;
            }
        }
    }
}
