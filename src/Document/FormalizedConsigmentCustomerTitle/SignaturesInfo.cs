namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
    public class FailDokumentPodpisant {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(FailDokumentPodpisantIP))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FailDokumentPodpisantuL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП")]
    public class FailDokumentPodpisantIP {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string svGosRegIPField;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP {
            get {
                return this.svGosRegIPField;
            }
            set {
                this.svGosRegIPField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ")]
    public class FailDokumentPodpisantuL {
        
        private FIOTip fIOField;
        
        private string iNNuLField;
        
        private string doljnField;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNUL {
            get {
                return this.iNNuLField;
            }
            set {
                this.iNNuLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Doljn {
            get {
                return this.doljnField;
            }
            set {
                this.doljnField = value;
            }
        }
    }
}
