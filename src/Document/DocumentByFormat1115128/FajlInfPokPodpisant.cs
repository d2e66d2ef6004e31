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
    public partial class FajlInfPokPodpisant {
        
        private object itemField;
        
        private FajlInfPokPodpisantOblPoln oblPolnField;
        
        private FajlInfPokPodpisantStatus statusField;
        
        private string osnPolnField;
        
        private string osnPolnOrgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SvFLTip))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FajlInfPokPodpisantJuL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlInfPokPodpisantOblPoln OblPoln {
            get {
                return this.oblPolnField;
            }
            set {
                this.oblPolnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlInfPokPodpisantStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln {
            get {
                return this.osnPolnField;
            }
            set {
                this.osnPolnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OsnPolnOrg {
            get {
                return this.osnPolnOrgField;
            }
            set {
                this.osnPolnOrgField = value;
            }
        }
    }
}
