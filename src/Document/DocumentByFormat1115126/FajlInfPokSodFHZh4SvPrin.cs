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
    public partial class FajlInfPokSodFHZh4SvPrin {
        
        private FajlInfPokSodFHZh4SvPrinSvLicPrin svLicPrinField;
        
        private string sodOperField;
        
        private string dataPrinField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицПрин")]
        public FajlInfPokSodFHZh4SvPrinSvLicPrin SvLicPrin {
            get {
                return this.svLicPrinField;
            }
            set {
                this.svLicPrinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string SodOper {
            get {
                return this.sodOperField;
            }
            set {
                this.sodOperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПрин")]
        public string DataPrin {
            get {
                return this.dataPrinField;
            }
            set {
                this.dataPrinField = value;
            }
        }
    }
}
