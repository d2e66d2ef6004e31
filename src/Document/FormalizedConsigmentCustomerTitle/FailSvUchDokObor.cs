namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОбор")]
    public class FailSvUchDokObor {
        
        private FailSvUchDokOborSvOEDOtpr _svOedOtprSfFieldSf;
        
        private string idOtprField;
        
        private string idPokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпрСФ")]
        public FailSvUchDokOborSvOEDOtpr SvOEDOtprSf {
            get {
                return this._svOedOtprSfFieldSf;
            }
            set {
                this._svOedOtprSfFieldSf = value;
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
        
        private string _idEdoSfField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДОСФ")]
        public string IdEDOSf {
            get {
                return this._idEdoSfField;
            }
            set {
                this._idEdoSfField = value;
            }
        }
    }
}
