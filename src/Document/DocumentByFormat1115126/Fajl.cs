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
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
    public partial class Fajl {
        
        private FajlSvUchDokObor svUchDokOborField;
        
        private FajlInfPok infPokField;
        
        private string idFajlField;
        
        private FajlVersForm versFormField;
        
        private string versProgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public FajlSvUchDokObor SvUchDokObor {
            get {
                return this.svUchDokOborField;
            }
            set {
                this.svUchDokOborField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПок")]
        public FajlInfPok InfPok {
            get {
                return this.infPokField;
            }
            set {
                this.infPokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string IdFajl {
            get {
                return this.idFajlField;
            }
            set {
                this.idFajlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FajlVersForm VersForm {
            get {
                return this.versFormField;
            }
            set {
                this.versFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string VersProg {
            get {
                return this.versProgField;
            }
            set {
                this.versProgField = value;
            }
        }
    }
}
