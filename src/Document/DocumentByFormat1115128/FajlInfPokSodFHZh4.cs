namespace Jalmevo.Client.Api.Document.DocumentByFormat1115128
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZh4
    {

        private FajlInfPokSodFHZh4SvSoglas svSoglasField;

        private FajlInfPokSodFHZh4InfPolFHZh4 infPolFHZh4Field;

        private string naimDokOprPrField;

        private string funkcijaPrField;

        private string nomDokFInfPrField;

        private string dataDokInfPrField;

        [System.Xml.Serialization.XmlElementAttribute("СвСоглас")]
        public FajlInfPokSodFHZh4SvSoglas SvSoglas
        {
            get
            {
                return this.svSoglasField;
            }
            set
            {
                this.svSoglasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
        public FajlInfPokSodFHZh4InfPolFHZh4 InfPolFHZh4
        {
            get
            {
                return this.infPolFHZh4Field;
            }
            set
            {
                this.infPolFHZh4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
        public string NaimDokOprPr
        {
            get
            {
                return this.naimDokOprPrField;
            }
            set
            {
                this.naimDokOprPrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ФункцияПр")]
        public string FunkcijaPr
        {
            get
            {
                return this.funkcijaPrField;
            }
            set
            {
                this.funkcijaPrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НомДокИнфПр")]
        public string NomDokInfPr
        {
            get
            {
                return this.nomDokFInfPrField;
            }
            set
            {
                this.nomDokFInfPrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокИнфПр")]
        public string DataDokInfPr
        {
            get
            {
                return this.dataDokInfPrField;
            }
            set
            {
                this.dataDokInfPrField = value;
            }
        }
    }
}
