namespace Jalmevo.Client.Api.Document.Orders {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ORDERS {
        
        private string idField;
        
        private string nUMBERField;
        
        private string dATESYSField;
        
        private string tIMESYSField;
        
        private ORDERSHEAD hEADField;
        
        private GOODSType[] gOODSField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        public string DATESYS {
            get {
                return this.dATESYSField;
            }
            set {
                this.dATESYSField = value;
            }
        }
        
        public string TIMESYS {
            get {
                return this.tIMESYSField;
            }
            set {
                this.tIMESYSField = value;
            }
        }
        
        public ORDERSHEAD HEAD {
            get {
                return this.hEADField;
            }
            set {
                this.hEADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GOODS")]
        public GOODSType[] GOODS {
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
    public partial class ORDERSHEAD {
        
        private OrdersType oRDERSField;
        
        private DOCType dOCField;
        
        private PARTICIPANTType sUPPLIERField;
        
        private PARTICIPANTType bUYERField;
        
        public OrdersType ORDERS {
            get {
                return this.oRDERSField;
            }
            set {
                this.oRDERSField = value;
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
        
        public PARTICIPANTType SUPPLIER {
            get {
                return this.sUPPLIERField;
            }
            set {
                this.sUPPLIERField = value;
            }
        }
        
        public PARTICIPANTType BUYER {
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
    public partial class OrdersType {
        
        private string aCTIONField;
        
        private string sTATUSField;
        
        private string iNFOField;
        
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
        
        public string INFO {
            get {
                return this.iNFOField;
            }
            set {
                this.iNFOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DOCType {
        
        private PRICATType[] pRICATField;
        
        private PAYMENTType[] pAYMENTField;
        
        private CONTRACTType[] cONTRACTField;
        
        [System.Xml.Serialization.XmlElementAttribute("PRICAT")]
        public PRICATType[] PRICAT {
            get {
                return this.pRICATField;
            }
            set {
                this.pRICATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PAYMENT")]
        public PAYMENTType[] PAYMENT {
            get {
                return this.pAYMENTField;
            }
            set {
                this.pAYMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTRACT")]
        public CONTRACTType[] CONTRACT {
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
    public partial class PRICATType {
        
        private string idField;
        
        private string nUMField;
        
        private string dATEField;
        
        private string tIMEField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PAYMENTType {
        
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
    public partial class CONTRACTType {
        
        private long idField;
        
        private string nUMField;
        
        private string sTARTField;
        
        private string eNDField;
        
        private ANNEXType[] aNNEXField;
        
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
        public ANNEXType[] ANNEX {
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
    public partial class ANNEXType {
        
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
    public partial class PARTICIPANTType {
        
        private string idField;
        
        private string gLNField;
        
        private string iNNField;
        
        private string kPPField;
        
        private string sIOField;
        
        private string aDDRESSField;
        
        private string vSDUUIDField;
        
        private USERType uSERField;
        
        private BANKType bANKField;
        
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
        
        public BANKType BANK {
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
    public partial class USERType {
        
        private PERSONType cEOField;
        
        private PERSONType aCCOUNTANTField;
        
        private PERSONType sUBSCRIPTIONDOCField;
        
        public PERSONType CEO {
            get {
                return this.cEOField;
            }
            set {
                this.cEOField = value;
            }
        }
        
        public PERSONType ACCOUNTANT {
            get {
                return this.aCCOUNTANTField;
            }
            set {
                this.aCCOUNTANTField = value;
            }
        }
        
        public PERSONType SUBSCRIPTIONDOC {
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
    public partial class PERSONType {
        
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
    public partial class BANKType {
        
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
    public partial class GOODSType {
        
        private int qUANTITYTYPEGOODSField;
        
        private PRICEType gROSSPRICEField;
        
        private PRODUCTType[] pRODUCTField;
        
        public int QUANTITYTYPEGOODS {
            get {
                return this.qUANTITYTYPEGOODSField;
            }
            set {
                this.qUANTITYTYPEGOODSField = value;
            }
        }
        
        public PRICEType GROSSPRICE {
            get {
                return this.gROSSPRICEField;
            }
            set {
                this.gROSSPRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT")]
        public PRODUCTType[] PRODUCT {
            get {
                return this.pRODUCTField;
            }
            set {
                this.pRODUCTField = value;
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
        
        private QUANTITYDETAILSType qUANTITYDETAILSField;
        
        private IDENTIFICATIONType iDENTIFICATIONField;
        
        private PRICEType pRICEINFORMATIONField;
        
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
        
        public QUANTITYDETAILSType QUANTITYDETAILS {
            get {
                return this.qUANTITYDETAILSField;
            }
            set {
                this.qUANTITYDETAILSField = value;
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
        
        public PRICEType PRICEINFORMATION {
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
    public partial class QUANTITYDETAILSType {
        
        private decimal qUANTITYField;
        
        private string qUANTITYOFCUINTUField;
        
        private string mEASUREField;
        
        public decimal QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        public string QUANTITYOFCUINTU {
            get {
                return this.qUANTITYOFCUINTUField;
            }
            set {
                this.qUANTITYOFCUINTUField = value;
            }
        }
        
        public string MEASURE {
            get {
                return this.mEASUREField;
            }
            set {
                this.mEASUREField = value;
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
    public partial class PRICEType {
        
        private string pRICEField;
        
        private string wITHVATField;
        
        private string priceUnitOfMeasureField;
        
        private string cODField;
        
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
        
        public string COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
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
