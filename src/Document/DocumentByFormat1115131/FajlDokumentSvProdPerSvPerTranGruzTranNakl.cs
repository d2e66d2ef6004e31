namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерТранГрузТранНакл")]
    public partial class FajlDokumentSvProdPerSvPerTranGruzTranNakl
    {

        private string nomTranNaklField;

        private string dataTranNaklField;

        [System.Xml.Serialization.XmlAttributeAttribute("НомТранНакл")]
        public string NomTranNakl
        {
            get
            {
                return this.nomTranNaklField;
            }
            set
            {
                this.nomTranNaklField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТранНакл")]
        public string DataTranNakl
        {
            get
            {
                return this.dataTranNaklField;
            }
            set
            {
                this.dataTranNaklField = value;
            }
        }
    }
}
