namespace Jalmevo.Client.Api.Document.Desadv {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEAD {
        
        private DESADVHEADDOC dOCField;
        
        private DESADVHEADSUPPLIER sUPPLIERField;
        
        private DESADVHEADBUYER bUYERField;
        
        public DESADVHEADDOC DOC {
            get {
                return this.dOCField;
            }
            set {
                this.dOCField = value;
            }
        }
        
        public DESADVHEADSUPPLIER SUPPLIER {
            get {
                return this.sUPPLIERField;
            }
            set {
                this.sUPPLIERField = value;
            }
        }
        
        public DESADVHEADBUYER BUYER {
            get {
                return this.bUYERField;
            }
            set {
                this.bUYERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADDOC {
        
        private DESADVHEADDOCORDER[] oRDERField;
        
        private DESADVHEADDOCPAYMENT[] pAYMENTField;
        
        private DESADVHEADDOCTORG[] tORGField;
        
        private DESADVHEADDOCCONTRACT[] cONTRACTField;
        
        [System.Xml.Serialization.XmlElementAttribute("ORDER")]
        public DESADVHEADDOCORDER[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PAYMENT")]
        public DESADVHEADDOCPAYMENT[] PAYMENT {
            get {
                return this.pAYMENTField;
            }
            set {
                this.pAYMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TORG")]
        public DESADVHEADDOCTORG[] TORG {
            get {
                return this.tORGField;
            }
            set {
                this.tORGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTRACT")]
        public DESADVHEADDOCCONTRACT[] CONTRACT {
            get {
                return this.cONTRACTField;
            }
            set {
                this.cONTRACTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADDOCORDER {
        
        private string idField;
        
        private string nUMField;
        
        private string dATEField;
        
        private string tIMEField;
        
        private System.Nullable<System.DateTime> deliveryDateField;
        
        private System.Nullable<System.DateTime> deliveryTimeField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
        
        public string DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        public string TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
            }
        }
        
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        public System.Nullable<System.DateTime> DeliveryTime {
            get {
                return this.deliveryTimeField;
            }
            set {
                this.deliveryTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADDOCPAYMENT {
        
        private string idField;
        
        private string nUMField;
        
        private string dATEField;
        
        private string dATEPAYField;
        
        private System.Nullable<decimal> sUMField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
        
        public string DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        public string DATEPAY {
            get {
                return this.dATEPAYField;
            }
            set {
                this.dATEPAYField = value;
            }
        }
        
        public System.Nullable<decimal> SUM {
            get {
                return this.sUMField;
            }
            set {
                this.sUMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADDOCTORG {
        
        private string idField;
        
        private string nUMField;
        
        private string dATEField;
        
        private string tIMEField;
        
        private System.Nullable<long> tTNEGAISField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
        
        public string DATE {
            get {
                return this.dATEField;
            }
            set {
                this.dATEField = value;
            }
        }
        
        public string TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
            }
        }
        
        public System.Nullable<long> TTNEGAIS {
            get {
                return this.tTNEGAISField;
            }
            set {
                this.tTNEGAISField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADDOCCONTRACT {
        
        private long idField;
        
        private string nUMField;
        
        private string sTARTField;
        
        private string eNDField;
        
        private DESADVHEADDOCCONTRACTANNEX[] aNNEXField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
        
        public string START {
            get {
                return this.sTARTField;
            }
            set {
                this.sTARTField = value;
            }
        }
        
        public string END {
            get {
                return this.eNDField;
            }
            set {
                this.eNDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ANNEX")]
        public DESADVHEADDOCCONTRACTANNEX[] ANNEX {
            get {
                return this.aNNEXField;
            }
            set {
                this.aNNEXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADDOCCONTRACTANNEX {
        
        private long idField;
        
        private string nUMField;
        
        private string sTARTField;
        
        private string eNDField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
        
        public string START {
            get {
                return this.sTARTField;
            }
            set {
                this.sTARTField = value;
            }
        }
        
        public string END {
            get {
                return this.eNDField;
            }
            set {
                this.eNDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADSUPPLIER {
        
        private string idField;
        
        private string gLNField;
        
        private string iNNField;
        
        private string kPPField;
        
        private string sIOField;
        
        private string aDDRESSField;
        
        private DESADVHEADSUPPLIERUSER uSERField;
        
        private DESADVHEADSUPPLIERBANK bANKField;
        
        private string[] pLACEOFDISPATCHField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string GLN {
            get {
                return this.gLNField;
            }
            set {
                this.gLNField = value;
            }
        }
        
        public string INN {
            get {
                return this.iNNField;
            }
            set {
                this.iNNField = value;
            }
        }
        
        public string KPP {
            get {
                return this.kPPField;
            }
            set {
                this.kPPField = value;
            }
        }
        
        public string SIO {
            get {
                return this.sIOField;
            }
            set {
                this.sIOField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        public DESADVHEADSUPPLIERUSER USER {
            get {
                return this.uSERField;
            }
            set {
                this.uSERField = value;
            }
        }
        
        public DESADVHEADSUPPLIERBANK BANK {
            get {
                return this.bANKField;
            }
            set {
                this.bANKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PLACEOFDISPATCH")]
        public string[] PLACEOFDISPATCH {
            get {
                return this.pLACEOFDISPATCHField;
            }
            set {
                this.pLACEOFDISPATCHField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADSUPPLIERUSER {
        
        private DESADVHEADSUPPLIERUSERCEO cEOField;
        
        private DESADVHEADSUPPLIERUSERACCOUNTANT aCCOUNTANTField;
        
        private DESADVHEADSUPPLIERUSERSUBSCRIPTIONDOC sUBSCRIPTIONDOCField;
        
        public DESADVHEADSUPPLIERUSERCEO CEO {
            get {
                return this.cEOField;
            }
            set {
                this.cEOField = value;
            }
        }
        
        public DESADVHEADSUPPLIERUSERACCOUNTANT ACCOUNTANT {
            get {
                return this.aCCOUNTANTField;
            }
            set {
                this.aCCOUNTANTField = value;
            }
        }
        
        public DESADVHEADSUPPLIERUSERSUBSCRIPTIONDOC SUBSCRIPTIONDOC {
            get {
                return this.sUBSCRIPTIONDOCField;
            }
            set {
                this.sUBSCRIPTIONDOCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADSUPPLIERUSERCEO {
        
        private string idField;
        
        private string sURNAMEField;
        
        private string nAMEField;
        
        private string pATRONYMICField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SURNAME {
            get {
                return this.sURNAMEField;
            }
            set {
                this.sURNAMEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string PATRONYMIC {
            get {
                return this.pATRONYMICField;
            }
            set {
                this.pATRONYMICField = value;
            }
        }
        
        public string PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADSUPPLIERUSERACCOUNTANT {
        
        private string idField;
        
        private string sURNAMEField;
        
        private string nAMEField;
        
        private string pATRONYMICField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SURNAME {
            get {
                return this.sURNAMEField;
            }
            set {
                this.sURNAMEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string PATRONYMIC {
            get {
                return this.pATRONYMICField;
            }
            set {
                this.pATRONYMICField = value;
            }
        }
        
        public string PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADSUPPLIERUSERSUBSCRIPTIONDOC {
        
        private string idField;
        
        private string sURNAMEField;
        
        private string nAMEField;
        
        private string pATRONYMICField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        private string oFFICIALDUTIESField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SURNAME {
            get {
                return this.sURNAMEField;
            }
            set {
                this.sURNAMEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string PATRONYMIC {
            get {
                return this.pATRONYMICField;
            }
            set {
                this.pATRONYMICField = value;
            }
        }
        
        public string PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        public string OFFICIALDUTIES {
            get {
                return this.oFFICIALDUTIESField;
            }
            set {
                this.oFFICIALDUTIESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADSUPPLIERBANK {
        
        private string idField;
        
        private string bIKField;
        
        private string nAMEField;
        
        private string iNNField;
        
        private uint kPPField;
        
        private decimal caField;
        
        private decimal rCAField;
        
        private string sWIFTField;
        
        private string aDDRESSField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string BIK {
            get {
                return this.bIKField;
            }
            set {
                this.bIKField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string INN {
            get {
                return this.iNNField;
            }
            set {
                this.iNNField = value;
            }
        }
        
        public uint KPP {
            get {
                return this.kPPField;
            }
            set {
                this.kPPField = value;
            }
        }
        
        public decimal CA {
            get {
                return this.caField;
            }
            set {
                this.caField = value;
            }
        }
        
        public decimal RCA {
            get {
                return this.rCAField;
            }
            set {
                this.rCAField = value;
            }
        }
        
        public string SWIFT {
            get {
                return this.sWIFTField;
            }
            set {
                this.sWIFTField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADBUYER {
        
        private string idField;
        
        private string gLNField;
        
        private string iNNField;
        
        private string kPPField;
        
        private string sIOField;
        
        private string aDDRESSField;
        
        private DESADVHEADBUYERUSER uSERField;
        
        private DESADVHEADBUYERBANK bANKField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string GLN {
            get {
                return this.gLNField;
            }
            set {
                this.gLNField = value;
            }
        }
        
        public string INN {
            get {
                return this.iNNField;
            }
            set {
                this.iNNField = value;
            }
        }
        
        public string KPP {
            get {
                return this.kPPField;
            }
            set {
                this.kPPField = value;
            }
        }
        
        public string SIO {
            get {
                return this.sIOField;
            }
            set {
                this.sIOField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        public DESADVHEADBUYERUSER USER {
            get {
                return this.uSERField;
            }
            set {
                this.uSERField = value;
            }
        }
        
        public DESADVHEADBUYERBANK BANK {
            get {
                return this.bANKField;
            }
            set {
                this.bANKField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADBUYERUSER {
        
        private DESADVHEADBUYERUSERCEO cEOField;
        
        private DESADVHEADBUYERUSERACCOUNTANT aCCOUNTANTField;
        
        public DESADVHEADBUYERUSERCEO CEO {
            get {
                return this.cEOField;
            }
            set {
                this.cEOField = value;
            }
        }
        
        public DESADVHEADBUYERUSERACCOUNTANT ACCOUNTANT {
            get {
                return this.aCCOUNTANTField;
            }
            set {
                this.aCCOUNTANTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADBUYERUSERCEO {
        
        private string idField;
        
        private string sURNAMEField;
        
        private string nAMEField;
        
        private string pATRONYMICField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SURNAME {
            get {
                return this.sURNAMEField;
            }
            set {
                this.sURNAMEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string PATRONYMIC {
            get {
                return this.pATRONYMICField;
            }
            set {
                this.pATRONYMICField = value;
            }
        }
        
        public string PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADBUYERUSERACCOUNTANT {
        
        private string idField;
        
        private string sURNAMEField;
        
        private string nAMEField;
        
        private string pATRONYMICField;
        
        private string pHONEField;
        
        private string eMAILField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SURNAME {
            get {
                return this.sURNAMEField;
            }
            set {
                this.sURNAMEField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string PATRONYMIC {
            get {
                return this.pATRONYMICField;
            }
            set {
                this.pATRONYMICField = value;
            }
        }
        
        public string PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVHEADBUYERBANK {
        
        private string idField;
        
        private string bIKField;
        
        private string nAMEField;
        
        private string iNNField;
        
        private uint kPPField;
        
        private decimal caField;
        
        private decimal rCAField;
        
        private string sWIFTField;
        
        private string aDDRESSField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string BIK {
            get {
                return this.bIKField;
            }
            set {
                this.bIKField = value;
            }
        }
        
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        public string INN {
            get {
                return this.iNNField;
            }
            set {
                this.iNNField = value;
            }
        }
        
        public uint KPP {
            get {
                return this.kPPField;
            }
            set {
                this.kPPField = value;
            }
        }
        
        public decimal CA {
            get {
                return this.caField;
            }
            set {
                this.caField = value;
            }
        }
        
        public decimal RCA {
            get {
                return this.rCAField;
            }
            set {
                this.rCAField = value;
            }
        }
        
        public string SWIFT {
            get {
                return this.sWIFTField;
            }
            set {
                this.sWIFTField = value;
            }
        }
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
    }
}
