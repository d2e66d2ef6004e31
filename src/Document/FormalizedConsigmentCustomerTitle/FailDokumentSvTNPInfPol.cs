namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвТНПИнфПол")]
    public class FailDokumentSvTNPInfPol {
        
        private string tekstInfField;
        
        private string idFailInfPolField;

        [System.Xml.Serialization.XmlAttributeAttribute("ТекстИнф")]
        public string TekstInf {
            get {
                return this.tekstInfField;
            }
            set {
                this.tekstInfField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFailInfPol {
            get {
                return this.idFailInfPolField;
            }
            set {
                this.idFailInfPolField = value;
            }
        }
    }
}
