namespace Jalmevo.Client.Api.Document.Desadv {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DESADV {
        
        private string nUMBERField;
        
        private string dATESYSField;
        
        private string tIMESYSField;
        
        private DESADVHEAD hEADField;
        
        private DESADVTRANSPORT[] tRANSPORTField;
        
        private DESADVGOODS gOODSField;
        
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
        
        public DESADVHEAD HEAD {
            get {
                return this.hEADField;
            }
            set {
                this.hEADField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT")]
        public DESADVTRANSPORT[] TRANSPORT {
            get {
                return this.tRANSPORTField;
            }
            set {
                this.tRANSPORTField = value;
            }
        }
        
        public DESADVGOODS GOODS {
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
    public partial class DESADVGOODS {
        
        private byte qUANTITYTYPEGOODSField;
        
        private DESADVGOODSGROSSPRICE gROSSPRICEField;
        
        private DESADVGOODSPRODUCT[] pRODUCTField;
        
        public byte QUANTITYTYPEGOODS {
            get {
                return this.qUANTITYTYPEGOODSField;
            }
            set {
                this.qUANTITYTYPEGOODSField = value;
            }
        }
        
        public DESADVGOODSGROSSPRICE GROSSPRICE {
            get {
                return this.gROSSPRICEField;
            }
            set {
                this.gROSSPRICEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT")]
        public DESADVGOODSPRODUCT[] PRODUCT {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSGROSSPRICE {
        
        private string pRICEField;
        
        private string wITHVATField;
        
        private string priceUnitOfMeasureField;
        
        private string cODField;
        
        private string vATField;
        
        private string aMOUNTVATField;
        
        private DESADVGOODSGROSSPRICEEXCISE eXCISEField;
        
        private DESADVGOODSGROSSPRICEDISCONT dISCONTField;
        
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
        
        public DESADVGOODSGROSSPRICEEXCISE EXCISE {
            get {
                return this.eXCISEField;
            }
            set {
                this.eXCISEField = value;
            }
        }
        
        public DESADVGOODSGROSSPRICEDISCONT DISCONT {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSGROSSPRICEEXCISE {
        
        private string fEEField;
        
        private string pERCENTField;
        
        public string FEE {
            get {
                return this.fEEField;
            }
            set {
                this.fEEField = value;
            }
        }
        
        public string PERCENT {
            get {
                return this.pERCENTField;
            }
            set {
                this.pERCENTField = value;
            }
        }
    }
}
