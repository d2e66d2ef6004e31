namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвТНППолучилГруз")]
    public class FailDokumentSvTNPPoluchilGruz {
        
        private DoverennostTip doverennostField;
        
        private DoljLicoTip gruzPrinyalField;
        
        private DoljLicoTip gruzPoluchilField;
        
        private string dataPoluchField;

        [System.Xml.Serialization.XmlElementAttribute("Доверенность")]
        public DoverennostTip Doverennost {
            get {
                return this.doverennostField;
            }
            set {
                this.doverennostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ГрузПринял")]
        public DoljLicoTip GruzPrinyal {
            get {
                return this.gruzPrinyalField;
            }
            set {
                this.gruzPrinyalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ГрузПолучил")]
        public DoljLicoTip GruzPoluchil {
            get {
                return this.gruzPoluchilField;
            }
            set {
                this.gruzPoluchilField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПолуч")]
        public string DataPoluch {
            get {
                return this.dataPoluchField;
            }
            set {
                this.dataPoluchField = value;
            }
        }
    }
}
