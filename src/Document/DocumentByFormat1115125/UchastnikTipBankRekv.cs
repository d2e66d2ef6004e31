namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипБанкРекв")]
    public class UchastnikTipBankRekv {
        
        private UchastnikTipBankRekvSvBank svBankField;
        
        private string nomerSchetaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвБанк")]
        public UchastnikTipBankRekvSvBank SvBank {
            get {
                return this.svBankField;
            }
            set {
                this.svBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчета")]
        public string NomerScheta {
            get {
                return this.nomerSchetaField;
            }
            set {
                this.nomerSchetaField = value;
            }
        }
    }
}
