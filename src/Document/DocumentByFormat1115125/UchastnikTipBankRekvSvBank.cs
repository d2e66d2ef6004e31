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
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипБанкРеквСвБанк")]
    public class UchastnikTipBankRekvSvBank {
        
        private string naimBankField;
        
        private string bIKField;
        
        private string korSchetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимБанк")]
        public string NaimBank {
            get {
                return this.naimBankField;
            }
            set {
                this.naimBankField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("БИК")]
        public string BIK {
            get {
                return this.bIKField;
            }
            set {
                this.bIKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КорСчет")]
        public string KorSchet {
            get {
                return this.korSchetField;
            }
            set {
                this.korSchetField = value;
            }
        }
    }
}
