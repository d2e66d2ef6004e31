using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115126
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlInfPokIdInfProd {
        
        private string[] jepField;
        
        private string idFajlInfPrField;
        
        private string dataFajlInfPrField;
        
        private string vremFajlInfPrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ЭП")]
        public string[] JeP {
            get {
                return this.jepField;
            }
            set {
                this.jepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПр")]
        public string IdFajlInfPr {
            get {
                return this.idFajlInfPrField;
            }
            set {
                this.idFajlInfPrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаФайлИнфПр")]
        public string DataFajlInfPr {
            get {
                return this.dataFajlInfPrField;
            }
            set {
                this.dataFajlInfPrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремФайлИнфПр")]
        public string VremFajlInfPr {
            get {
                return this.vremFajlInfPrField;
            }
            set {
                this.vremFajlInfPrField = value;
            }
        }
    }
}
