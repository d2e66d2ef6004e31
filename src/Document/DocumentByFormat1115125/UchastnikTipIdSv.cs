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
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипИдСв")]
    public class UchastnikTipIdSv {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("СвИнНеУч", typeof(UchastnikTipIdSvSvInNeUch))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(UchastnikTipIdSvSvJuLUch))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮлНеУч", typeof(UchastnikTipIdSvSvJuLNeUch))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
