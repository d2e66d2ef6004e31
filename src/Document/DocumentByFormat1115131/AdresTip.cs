#pragma warning disable 1591

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("АдресТип")]
    public class AdresTip {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрИнф", typeof(AdrInfTip))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(AdrRFTip))]
        [System.Xml.Serialization.XmlElementAttribute("КодГАР", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СвФЛТип")]
    public class SvFLTip {
        
        private FIOTip fIOField;

        private string gosRegIPVyedDovField;

        private string iNNFLField;

        private string inyeSvedField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("ГосРегИПВыдДов")]
        public string GosRegIPVyedDov {
            get {
                return this.gosRegIPVyedDovField;
            }
            set {
                this.gosRegIPVyedDovField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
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
        [System.Xml.Serialization.XmlElementAttribute("СвФЛУчастФХЖ", typeof(SvFLTip))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛУч", typeof(UchastnikTipIdSvSvJuLUch))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипИдСвСвИнНеУч")]
    public class UchastnikTipIdSvSvInNeUch {
        
        private string naimOrgField;

        private string identifField;

        private string inyeSvedField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif {
            get {
                return this.identifField;
            }
            set {
                this.identifField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("УчастникТипИдСвСвЮЛУч")]
    public class UchastnikTipIdSvSvJuLUch {
        
        private string naimOrgField;

        private string iNNJuLField;

        private UchastnikTipIdSvSvJuLUchDefINNJuL defINNJuLField;

        private bool defINNJuLFieldSpecified;

        private string kPPField;

        private UchastnikTipIdSvSvJuLUchDefKPP defKPPField;

        private bool defKPPFieldSpecified;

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
        public string INNJuL {
            get {
                return this.iNNJuLField;
            }
            set {
                this.iNNJuLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефИННЮЛ")]
        public UchastnikTipIdSvSvJuLUchDefINNJuL DefINNJuL {
            get {
                return this.defINNJuLField;
            }
            set {
                this.defINNJuLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefINNJuLSpecified {
            get {
                return this.defINNJuLFieldSpecified;
            }
            set {
                this.defINNJuLFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string KPP {
            get {
                return this.kPPField;
            }
            set {
                this.kPPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефКПП")]
        public UchastnikTipIdSvSvJuLUchDefKPP DefKPP {
            get {
                return this.defKPPField;
            }
            set {
                this.defKPPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefKPPSpecified {
            get {
                return this.defKPPFieldSpecified;
            }
            set {
                this.defKPPFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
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

        private string kratkNazvField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КраткНазв")]
        public string KratkNazv {
            get {
                return this.kratkNazvField;
            }
            set {
                this.kratkNazvField = value;
            }
        }
    }
    
}

#pragma warning restore 1591
