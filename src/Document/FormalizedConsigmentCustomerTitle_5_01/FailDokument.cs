namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокумент")]
    public class FailDokument {
        
        private FailDokumentIdTNO idTNOField;
        
        private FailDokumentSvTNP svTNPField;
        
        private FailDokumentPodpisant podpisantField;
        
        private FailDokumentKND kNDField;
        
        private string dataDokField;
        
        private string vremDokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдТНО")]
        public FailDokumentIdTNO IdTNO {
            get {
                return this.idTNOField;
            }
            set {
                this.idTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвТНП")]
        public FailDokumentSvTNP SvTNP {
            get {
                return this.svTNPField;
            }
            set {
                this.svTNPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FailDokumentPodpisant Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FailDokumentKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DataDok {
            get {
                return this.dataDokField;
            }
            set {
                this.dataDokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
        public string VremDok {
            get {
                return this.vremDokField;
            }
            set {
                this.vremDokField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FailDokumentIdTNO {
        
        private string idFailTNField;
        
        private string dataDokTNField;
        
        private string vremDokTNField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлТН")]
        public string IdFailTN {
            get {
                return this.idFailTNField;
            }
            set {
                this.idFailTNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокТН")]
        public string DataDokTN {
            get {
                return this.dataDokTNField;
            }
            set {
                this.dataDokTNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДокТН")]
        public string VremDokTN {
            get {
                return this.vremDokTNField;
            }
            set {
                this.vremDokTNField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвТНП")]
    public class FailDokumentSvTNP {
        
        private FailDokumentSvTNPPoluchilGruz poluchilGruzField;
        
        private FailDokumentSvTNPInfPol infPolField;
        
        private FailDokumentSvTNPNaimPervDok naimPervDokField;
        
        private FailDokumentSvTNPOKUDPervDok oKUDPervDokField;
        
        private FailDokumentSvTNPNomForm nomFormField;
        
        private string nomTNField;
        
        private string dataTNField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПолучилГруз")]
        public FailDokumentSvTNPPoluchilGruz PoluchilGruz {
            get {
                return this.poluchilGruzField;
            }
            set {
                this.poluchilGruzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public FailDokumentSvTNPInfPol InfPol {
            get {
                return this.infPolField;
            }
            set {
                this.infPolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимПервДок")]
        public FailDokumentSvTNPNaimPervDok NaimPervDok {
            get {
                return this.naimPervDokField;
            }
            set {
                this.naimPervDokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКУДПервДок")]
        public FailDokumentSvTNPOKUDPervDok OKUDPervDok {
            get {
                return this.oKUDPervDokField;
            }
            set {
                this.oKUDPervDokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомФорм")]
        public FailDokumentSvTNPNomForm NomForm {
            get {
                return this.nomFormField;
            }
            set {
                this.nomFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомТН")]
        public string NomTN {
            get {
                return this.nomTNField;
            }
            set {
                this.nomTNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаТН")]
        public string DataTN {
            get {
                return this.dataTNField;
            }
            set {
                this.dataTNField = value;
            }
        }
    }
    
    /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Доверенность")]
        public DoverennostTip Doverennost {
            get {
                return this.doverennostField;
            }
            set {
                this.doverennostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПринял")]
        public DoljLicoTip GruzPrinyal {
            get {
                return this.gruzPrinyalField;
            }
            set {
                this.gruzPrinyalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолучил")]
        public DoljLicoTip GruzPoluchil {
            get {
                return this.gruzPoluchilField;
            }
            set {
                this.gruzPoluchilField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвТНПИнфПол")]
    public class FailDokumentSvTNPInfPol {
        
        private string tekstInfField;
        
        private string idFailInfPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ТекстИнф")]
        public string TekstInf {
            get {
                return this.tekstInfField;
            }
            set {
                this.tekstInfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFailInfPol {
            get {
                return this.idFailInfPolField;
            }
            set {
                this.idFailInfPolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
    public class FailDokumentPodpisant {
        
        private object itemField;
        
        /// <remarks/>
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
    
    /// <remarks/>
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
    
    /// <remarks/>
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
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNUL {
            get {
                return this.iNNuLField;
            }
            set {
                this.iNNuLField = value;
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
    }
}
