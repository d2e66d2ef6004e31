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
    public partial class FajlSvUchDokObor {
        
        private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;
        
        private string idOtprField;
        
        private string idPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr {
            get {
                return this.svOJeDOtprField;
            }
            set {
                this.svOJeDOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr {
            get {
                return this.idOtprField;
            }
            set {
                this.idOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
        public string IdPol {
            get {
                return this.idPolField;
            }
            set {
                this.idPolField = value;
            }
        }
    }
}
