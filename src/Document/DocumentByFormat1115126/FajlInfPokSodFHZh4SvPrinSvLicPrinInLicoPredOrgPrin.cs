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
    public partial class FajlInfPokSodFHZh4SvPrinSvLicPrinInLicoPredOrgPrin {
        
        private FIOTip fIOField;
        
        private string dolzhnostField;
        
        private string inyeSvedField;
        
        private string naimOrgPrinField;
        
        private string osnDoverOrgPrinField;
        
        private string osnPolnPredPrinField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Dolzhnost {
            get {
                return this.dolzhnostField;
            }
            set {
                this.dolzhnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргПрин")]
        public string NaimOrgPrin {
            get {
                return this.naimOrgPrinField;
            }
            set {
                this.naimOrgPrinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргПрин")]
        public string OsnDoverOrgPrin {
            get {
                return this.osnDoverOrgPrinField;
            }
            set {
                this.osnDoverOrgPrinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПредПрин")]
        public string OsnPolnPredPrin {
            get {
                return this.osnPolnPredPrinField;
            }
            set {
                this.osnPolnPredPrinField = value;
            }
        }
    }
}
