namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokPodpisant {
        
        private object itemField;
        
        private FajlInfPokPodpisantOblPoln oblPolnField;
        
        private FajlInfPokPodpisantStatus statusField;

        private string osnPolnField;
        
        private string osnPolnOrgField;
        
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SvFLTip))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FajlInfPokPodpisantYUL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlInfPokPodpisantOblPoln OblPoln {
            get {
                return this.oblPolnField;
            }
            set {
                this.oblPolnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlInfPokPodpisantStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолн")]
        public string OsnPoln {
            get {
                return this.osnPolnField;
            }
            set {
                this.osnPolnField = value;
            }
        }
        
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
