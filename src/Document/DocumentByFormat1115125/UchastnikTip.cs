namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТип")]
    public class UchastnikTip {
        
        private UchastnikTipIdSv idSvField;
        
        private AdresTip adresField;
        
        private KontaktTip kontaktField;
        
        private UchastnikTipBankRekv bankRekvField;
        
        private string oKPOField;
        
        private string struktPodrField;
        
        private string infDljaUchastField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public UchastnikTipIdSv IdSv {
            get {
                return this.idSvField;
            }
            set {
                this.idSvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AdresTip Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Контакт")]
        public KontaktTip Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БанкРекв")]
        public UchastnikTipBankRekv BankRekv {
            get {
                return this.bankRekvField;
            }
            set {
                this.bankRekvField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКПО")]
        public string OKPO {
            get {
                return this.oKPOField;
            }
            set {
                this.oKPOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтруктПодр")]
        public string StruktPodr {
            get {
                return this.struktPodrField;
            }
            set {
                this.struktPodrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИнфДляУчаст")]
        public string InfDljaUchast {
            get {
                return this.infDljaUchastField;
            }
            set {
                this.infDljaUchastField = value;
            }
        }
    }
}
