namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПерТранГруз")]
    public partial class FajlDokumentSvProdPerSvPerTranGruz
    {

        private FajlDokumentSvProdPerSvPerTranGruzTranNakl[] tranNaklField;

        private UchastnikTip perevozchikField;

        private string svTranGruzField;

        [System.Xml.Serialization.XmlElementAttribute("ТранНакл")]
        public FajlDokumentSvProdPerSvPerTranGruzTranNakl[] TranNakl
        {
            get
            {
                return this.tranNaklField;
            }
            set
            {
                this.tranNaklField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Перевозчик")]
        public UchastnikTip Perevozchik
        {
            get
            {
                return this.perevozchikField;
            }
            set
            {
                this.perevozchikField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СвТранГруз")]
        public string SvTranGruz
        {
            get
            {
                return this.svTranGruzField;
            }
            set
            {
                this.svTranGruzField = value;
            }
        }
    }
}
