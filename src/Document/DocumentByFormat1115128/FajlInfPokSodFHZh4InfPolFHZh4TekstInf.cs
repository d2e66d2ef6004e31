using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115128
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlInfPokSodFHZh4InfPolFHZh4TekstInf {
        
        private string identifField;
        
        private string znachenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif {
            get {
                return this.identifField;
            }
            set {
                this.identifField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen {
            get {
                return this.znachenField;
            }
            set {
                this.znachenField = value;
            }
        }
    }
}
