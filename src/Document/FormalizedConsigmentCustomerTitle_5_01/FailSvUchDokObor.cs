namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОбор")]
    public class FailSvUchDokObor {
        
        private FailSvUchDokOborSvOEDOtpr svOEDOtprField;
        
        private string idOtprField;
        
        private string idPokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
        public FailSvUchDokOborSvOEDOtpr SvOEDOtpr {
            get {
                return this.svOEDOtprField;
            }
            set {
                this.svOEDOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr {
            get {
                return this.idOtprField;
            }
            set {
                this.idOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПок")]
        public string IdPok {
            get {
                return this.idPokField;
            }
            set {
                this.idPokField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр")]
    public class FailSvUchDokOborSvOEDOtpr {
        
        private string naimOrgField;
        
        private string iNNuLField;
        
        private string idEDOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNuL {
            get {
                return this.iNNuLField;
            }
            set {
                this.iNNuLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
        public string IdEDO {
            get {
                return this.idEDOField;
            }
            set {
                this.idEDOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ДолжЛицоТип")]
    public class DoljLicoTip {
        
        private FIOTip fIOField;
        
        private string doljnostField;
        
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
        public string Doljnost {
            get {
                return this.doljnostField;
            }
            set {
                this.doljnostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип")]
    public class FIOTip {
        
        private string familiyaField;
        
        private string imyaField;
        
        private string otchestvoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familiya {
            get {
                return this.familiyaField;
            }
            set {
                this.familiyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imya {
            get {
                return this.imyaField;
            }
            set {
                this.imyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo {
            get {
                return this.otchestvoField;
            }
            set {
                this.otchestvoField = value;
            }
        }
    }
}
