namespace Jalmevo.Client.Api.Document.Pricat {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PRICAT {
        
        private PRICATHEAD hEADField;
        
        private System.Collections.Generic.List<PRODUCTType> gOODSField;
        
        public PRICATHEAD HEAD {
            get {
                return this.hEADField;
            }
            set {
                this.hEADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PRODUCT", IsNullable=false)]
        public System.Collections.Generic.List<PRODUCTType> GOODS {
            get {
                return this.gOODSField;
            }
            set {
                this.gOODSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PRICATHEAD {
        
        private PRICATType pRICATField;
        
        private DOCType dOCField;
        
        private SUPPLIERType sUPPLIERField;
        
        private BUYERType bUYERField;
        
        public PRICATType PRICAT {
            get {
                return this.pRICATField;
            }
            set {
                this.pRICATField = value;
            }
        }
        
        public DOCType DOC {
            get {
                return this.dOCField;
            }
            set {
                this.dOCField = value;
            }
        }
        
        public SUPPLIERType SUPPLIER {
            get {
                return this.sUPPLIERField;
            }
            set {
                this.sUPPLIERField = value;
            }
        }
        
        public BUYERType BUYER {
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
    public partial class PRICATType {
        
        private string idField;
        
        private string aCTIONField;
        
        private string sTATUSField;
        
        private string nUMField;
        
        private string iNFOField;
        
        private string dISCONTField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ACTION {
            get {
                return this.aCTIONField;
            }
            set {
                this.aCTIONField = value;
            }
        }
        
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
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
        
        public string INFO {
            get {
                return this.iNFOField;
            }
            set {
                this.iNFOField = value;
            }
        }
        
        public string DISCONT {
            get {
                return this.dISCONTField;
            }
            set {
                this.dISCONTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DOCType {
        
        private CONTRACTType cONTRACTField;
        
        private ANNEXType aNNEXField;
        
        private INVOICEType iNVOICEField;
        
        public CONTRACTType CONTRACT {
            get {
                return this.cONTRACTField;
            }
            set {
                this.cONTRACTField = value;
            }
        }
        
        public ANNEXType ANNEX {
            get {
                return this.aNNEXField;
            }
            set {
                this.aNNEXField = value;
            }
        }
        
        public INVOICEType INVOICE {
            get {
                return this.iNVOICEField;
            }
            set {
                this.iNVOICEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CONTRACTType {
        
        private string nUMField;
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ANNEXType {
        
        private string nUMField;
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class INVOICEType {
        
        private string idField;
        
        private string nUMField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SUPPLIERType {
        
        private string idField;
        
        private string gLNField;
        
        private string aDDRESSField;
        
        private string vSDUUIDField;
        
        private USERType uSERField;
        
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
        
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        public string VSDUUID {
            get {
                return this.vSDUUIDField;
            }
            set {
                this.vSDUUIDField = value;
            }
        }
        
        public USERType USER {
            get {
                return this.uSERField;
            }
            set {
                this.uSERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BUYERType {
        
        private string idField;
        
        private string gLNField;
        
        private string vSDUUIDField;
        
        private USERType uSERField;
        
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
        
        public string VSDUUID {
            get {
                return this.vSDUUIDField;
            }
            set {
                this.vSDUUIDField = value;
            }
        }
        
        public USERType USER {
            get {
                return this.uSERField;
            }
            set {
                this.uSERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class USERType {
        
        private CEOType cEOField;
        
        private ACCOUNTANTType aCCOUNTANTField;
        
        private SUBSCRIPTIONDOCType sUBSCRIPTIONDOCField;
        
        public CEOType CEO {
            get {
                return this.cEOField;
            }
            set {
                this.cEOField = value;
            }
        }
        
        public ACCOUNTANTType ACCOUNTANT {
            get {
                return this.aCCOUNTANTField;
            }
            set {
                this.aCCOUNTANTField = value;
            }
        }
        
        public SUBSCRIPTIONDOCType SUBSCRIPTIONDOC {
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
    public partial class CEOType {
        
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
    public partial class ACCOUNTANTType {
        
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
    public partial class SUBSCRIPTIONDOCType {
        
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
    public partial class PRODUCTType {
        
        private string nUMField;
        
        private string nAMEField;
        
        private string dESCRIPTIONField;
        
        private string pARTNUMBERField;
        
        private IDENTIFICATIONType iDENTIFICATIONField;
        
        private PRICEINFORMATIONType pRICEINFORMATIONField;
        
        public string NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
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
        
        public string DESCRIPTION {
            get {
                return this.dESCRIPTIONField;
            }
            set {
                this.dESCRIPTIONField = value;
            }
        }
        
        public string PARTNUMBER {
            get {
                return this.pARTNUMBERField;
            }
            set {
                this.pARTNUMBERField = value;
            }
        }
        
        public IDENTIFICATIONType IDENTIFICATION {
            get {
                return this.iDENTIFICATIONField;
            }
            set {
                this.iDENTIFICATIONField = value;
            }
        }
        
        public PRICEINFORMATIONType PRICEINFORMATION {
            get {
                return this.pRICEINFORMATIONField;
            }
            set {
                this.pRICEINFORMATIONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IDENTIFICATIONType {
        
        private string gTINField;
        
        private string eANField;
        
        private string tNVEDField;
        
        public string GTIN {
            get {
                return this.gTINField;
            }
            set {
                this.gTINField = value;
            }
        }
        
        public string EAN {
            get {
                return this.eANField;
            }
            set {
                this.eANField = value;
            }
        }
        
        public string TNVED {
            get {
                return this.tNVEDField;
            }
            set {
                this.tNVEDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PRICEINFORMATIONType {
        
        private string pRICEField;
        
        private string wITHVATField;
        
        private string priceUnitOfMeasureField;
        
        private string vATField;
        
        private string aMOUNTVATField;
        
        public string PRICE {
            get {
                return this.pRICEField;
            }
            set {
                this.pRICEField = value;
            }
        }
        
        public string WITHVAT {
            get {
                return this.wITHVATField;
            }
            set {
                this.wITHVATField = value;
            }
        }
        
        public string PriceUnitOfMeasure {
            get {
                return this.priceUnitOfMeasureField;
            }
            set {
                this.priceUnitOfMeasureField = value;
            }
        }
        
        public string VAT {
            get {
                return this.vATField;
            }
            set {
                this.vATField = value;
            }
        }
        
        public string AMOUNTVAT {
            get {
                return this.aMOUNTVATField;
            }
            set {
                this.aMOUNTVATField = value;
            }
        }
    }
}
