namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТип")]
    public class DoverennostTip {
        
        private DoverennostTipVidanaKem vidanaKemField;
        
        private DoverennostTipVidanaKomu vidanaKomuField;
        
        private string nomDoverenField;
        
        private string dataDoverenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКем")]
        public DoverennostTipVidanaKem VidanaKem {
            get {
                return this.vidanaKemField;
            }
            set {
                this.vidanaKemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКому")]
        public DoverennostTipVidanaKomu VidanaKomu {
            get {
                return this.vidanaKomuField;
            }
            set {
                this.vidanaKomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДоверен")]
        public string NomDoveren {
            get {
                return this.nomDoverenField;
            }
            set {
                this.nomDoverenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДоверен")]
        public string DataDoveren {
            get {
                return this.dataDoverenField;
            }
            set {
                this.dataDoverenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКем")]
    public class DoverennostTipVidanaKem {
        
        private FIOTip fIOField;
        
        private string naimOrgKemField;
        
        private string doljnKemField;
        
        private string dopSvedKemField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргКем")]
        public string NaimOrgKem {
            get {
                return this.naimOrgKemField;
            }
            set {
                this.naimOrgKemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДолжнКем")]
        public string DoljnKem {
            get {
                return this.doljnKemField;
            }
            set {
                this.doljnKemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКем")]
        public string DopSvedKem {
            get {
                return this.dopSvedKemField;
            }
            set {
                this.dopSvedKemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКому")]
    public class DoverennostTipVidanaKomu {
        
        private FIOTip fIOField;
        
        private string doljnField;
        
        private string dopSvedKomuField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Doljn {
            get {
                return this.doljnField;
            }
            set {
                this.doljnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКому")]
        public string DopSvedKomu {
            get {
                return this.dopSvedKomuField;
            }
            set {
                this.dopSvedKomuField = value;
            }
        }
    }
}
