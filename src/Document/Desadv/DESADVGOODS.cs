namespace Jalmevo.Client.Api.Document.Desadv {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSGROSSPRICEDISCONT {
        
        private string dISCONTPRICEField;
        
        private string dISCONWITHVATField;
        
        private string pERCENTField;
        
        public string DISCONTPRICE {
            get {
                return this.dISCONTPRICEField;
            }
            set {
                this.dISCONTPRICEField = value;
            }
        }
        
        public string DISCONWITHVAT {
            get {
                return this.dISCONWITHVATField;
            }
            set {
                this.dISCONWITHVATField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCT {
        
        private object nUMField;
        
        private string nAMEField;
        
        private string dESCRIPTIONField;
        
        private string pARTNUMBERField;
        
        private DESADVGOODSPRODUCTQUANTITYDETAILS qUANTITYDETAILSField;
        
        private string nAMEMANUFACTURERField;
        
        private ushort iDCOUNTRYORIGINField;
        
        private bool iDCOUNTRYORIGINFieldSpecified;
        
        private string cOUNTRYORIGINField;
        
        private string cUSTOMSTARIFFNUMBERField;
        
        private System.DateTime wARRANTYField;
        
        private bool wARRANTYFieldSpecified;
        
        private DESADVGOODSPRODUCTIDENTIFICATION iDENTIFICATIONField;
        
        private DESADVGOODSPRODUCTPRICEINFORMATION pRICEINFORMATIONField;
        
        private DESADVGOODSPRODUCTPACKAGES pACKAGESField;
        
        public object NUM {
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
        
        public DESADVGOODSPRODUCTQUANTITYDETAILS QUANTITYDETAILS {
            get {
                return this.qUANTITYDETAILSField;
            }
            set {
                this.qUANTITYDETAILSField = value;
            }
        }
        
        public string NAMEMANUFACTURER {
            get {
                return this.nAMEMANUFACTURERField;
            }
            set {
                this.nAMEMANUFACTURERField = value;
            }
        }
        
        public ushort IDCOUNTRYORIGIN {
            get {
                return this.iDCOUNTRYORIGINField;
            }
            set {
                this.iDCOUNTRYORIGINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDCOUNTRYORIGINSpecified {
            get {
                return this.iDCOUNTRYORIGINFieldSpecified;
            }
            set {
                this.iDCOUNTRYORIGINFieldSpecified = value;
            }
        }
        
        public string COUNTRYORIGIN {
            get {
                return this.cOUNTRYORIGINField;
            }
            set {
                this.cOUNTRYORIGINField = value;
            }
        }
        
        public string CUSTOMSTARIFFNUMBER {
            get {
                return this.cUSTOMSTARIFFNUMBERField;
            }
            set {
                this.cUSTOMSTARIFFNUMBERField = value;
            }
        }
        
        public System.DateTime WARRANTY {
            get {
                return this.wARRANTYField;
            }
            set {
                this.wARRANTYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WARRANTYSpecified {
            get {
                return this.wARRANTYFieldSpecified;
            }
            set {
                this.wARRANTYFieldSpecified = value;
            }
        }
        
        public DESADVGOODSPRODUCTIDENTIFICATION IDENTIFICATION {
            get {
                return this.iDENTIFICATIONField;
            }
            set {
                this.iDENTIFICATIONField = value;
            }
        }
        
        public DESADVGOODSPRODUCTPRICEINFORMATION PRICEINFORMATION {
            get {
                return this.pRICEINFORMATIONField;
            }
            set {
                this.pRICEINFORMATIONField = value;
            }
        }
        
        public DESADVGOODSPRODUCTPACKAGES PACKAGES {
            get {
                return this.pACKAGESField;
            }
            set {
                this.pACKAGESField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTQUANTITYDETAILS {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTIDENTIFICATION {
        
        private string gTINField;
        
        private string tNVEDField;
        
        private string eANField;
        
        private string iTFField;
        
        private DESADVGOODSPRODUCTIDENTIFICATIONVSD vSDField;
        
        private string gdField;
        
        private string pnField;
        
        private string snField;
        
        private string iDQRCODEField;
        
        public string GTIN {
            get {
                return this.gTINField;
            }
            set {
                this.gTINField = value;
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
        
        public string EAN {
            get {
                return this.eANField;
            }
            set {
                this.eANField = value;
            }
        }
        
        public string ITF {
            get {
                return this.iTFField;
            }
            set {
                this.iTFField = value;
            }
        }
        
        public DESADVGOODSPRODUCTIDENTIFICATIONVSD VSD {
            get {
                return this.vSDField;
            }
            set {
                this.vSDField = value;
            }
        }
        
        public string GD {
            get {
                return this.gdField;
            }
            set {
                this.gdField = value;
            }
        }
        
        public string PN {
            get {
                return this.pnField;
            }
            set {
                this.pnField = value;
            }
        }
        
        public string SN {
            get {
                return this.snField;
            }
            set {
                this.snField = value;
            }
        }
        
        public string IDQRCODE {
            get {
                return this.iDQRCODEField;
            }
            set {
                this.iDQRCODEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTIDENTIFICATIONVSD {
        
        private string pRODUCTTYPEField;
        
        private string pRODUCTField;
        
        private string sUBPRODUCTField;
        
        private string iTEMNAMEField;
        
        public string PRODUCTTYPE {
            get {
                return this.pRODUCTTYPEField;
            }
            set {
                this.pRODUCTTYPEField = value;
            }
        }
        
        public string PRODUCT {
            get {
                return this.pRODUCTField;
            }
            set {
                this.pRODUCTField = value;
            }
        }
        
        public string SUBPRODUCT {
            get {
                return this.sUBPRODUCTField;
            }
            set {
                this.sUBPRODUCTField = value;
            }
        }
        
        public string ITEMNAME {
            get {
                return this.iTEMNAMEField;
            }
            set {
                this.iTEMNAMEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTPRICEINFORMATION {
        
        private string pRICEField;
        
        private string wITHVATField;
        
        private string priceUnitOfMeasureField;
        
        private string cODField;

        private string vATField;
        
        private object aMOUNTVATField;
        
        private DESADVGOODSPRODUCTPRICEINFORMATIONEXCISE eXCISEField;
        
        private DESADVGOODSPRODUCTPRICEINFORMATIONDISCONT dISCONTField;
        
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
        
        public object AMOUNTVAT {
            get {
                return this.aMOUNTVATField;
            }
            set {
                this.aMOUNTVATField = value;
            }
        }
        
        public DESADVGOODSPRODUCTPRICEINFORMATIONEXCISE EXCISE {
            get {
                return this.eXCISEField;
            }
            set {
                this.eXCISEField = value;
            }
        }
        
        public DESADVGOODSPRODUCTPRICEINFORMATIONDISCONT DISCONT {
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
    public partial class DESADVGOODSPRODUCTPRICEINFORMATIONEXCISE {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTPRICEINFORMATIONDISCONT {
        
        private string dISCONTPRICEField;
        
        private object dISCONWITHVATField;
        
        private string pERCENTField;
        
        public string DISCONTPRICE {
            get {
                return this.dISCONTPRICEField;
            }
            set {
                this.dISCONTPRICEField = value;
            }
        }
        
        public object DISCONWITHVAT {
            get {
                return this.dISCONWITHVATField;
            }
            set {
                this.dISCONWITHVATField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTPACKAGES {
        
        private uint qUANTITYLOWERPACKAGEField;
        
        private bool qUANTITYLOWERPACKAGEFieldSpecified;
        
        private DESADVGOODSPRODUCTPACKAGESPACKAG[] pACKAGField;
        
        public uint QUANTITYLOWERPACKAGE {
            get {
                return this.qUANTITYLOWERPACKAGEField;
            }
            set {
                this.qUANTITYLOWERPACKAGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITYLOWERPACKAGESpecified {
            get {
                return this.qUANTITYLOWERPACKAGEFieldSpecified;
            }
            set {
                this.qUANTITYLOWERPACKAGEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PACKAG")]
        public DESADVGOODSPRODUCTPACKAGESPACKAG[] PACKAG {
            get {
                return this.pACKAGField;
            }
            set {
                this.pACKAGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTPACKAGESPACKAG {
        
        private string idField;
        
        private string sSCCField;
        
        private string lEVELField;
        
        private string nAMEField;
        
        private string cODField;
        
        private string pACKAGETYPEField;
        
        private object pALLETTYPEField;
        
        private DESADVGOODSPRODUCTPACKAGESPACKAGPACK[] pACKField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SSCC {
            get {
                return this.sSCCField;
            }
            set {
                this.sSCCField = value;
            }
        }
        
        public string LEVEL {
            get {
                return this.lEVELField;
            }
            set {
                this.lEVELField = value;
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
        
        public string COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
            }
        }
        
        public string PACKAGETYPE {
            get {
                return this.pACKAGETYPEField;
            }
            set {
                this.pACKAGETYPEField = value;
            }
        }
        
        public object PALLETTYPE {
            get {
                return this.pALLETTYPEField;
            }
            set {
                this.pALLETTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PACK")]
        public DESADVGOODSPRODUCTPACKAGESPACKAGPACK[] PACK {
            get {
                return this.pACKField;
            }
            set {
                this.pACKField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVGOODSPRODUCTPACKAGESPACKAGPACK {
        
        private string cODField;
        
        private string nAMEField;
        
        public string COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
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
    }
}
