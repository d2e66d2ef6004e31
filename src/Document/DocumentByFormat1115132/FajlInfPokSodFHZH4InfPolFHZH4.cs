namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4InfPolFHZH4 {
        
        private FajlInfPokSodFHZH4InfPolFHZH4TekstInf[] tekstInfField;
        
        private string idFajlInfPolField;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public FajlInfPokSodFHZH4InfPolFHZH4TekstInf[] TekstInf {
            get {
                return this.tekstInfField;
            }
            set {
                this.tekstInfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFajlInfPol {
            get {
                return this.idFajlInfPolField;
            }
            set {
                this.idFajlInfPolField = value;
            }
        }
    }
}
