namespace Jalmevo.Client.Api.Document.Desadv {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVTRANSPORT {
        
        private byte qUANTITYField;
        
        private byte tYPEField;
        
        private DESADVTRANSPORTCAR[] cARField;
        
        public byte QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        public byte TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CAR")]
        public DESADVTRANSPORTCAR[] CAR {
            get {
                return this.cARField;
            }
            set {
                this.cARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVTRANSPORTCAR {
        
        private long idField;
        
        private string mARKField;
        
        private string nUMField;
        
        private DESADVTRANSPORTCARPACKAGES pACKAGESField;
        
        private DESADVTRANSPORTCARFIODRIVER fIODRIVERField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string MARK {
            get {
                return this.mARKField;
            }
            set {
                this.mARKField = value;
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
        
        public DESADVTRANSPORTCARPACKAGES PACKAGES {
            get {
                return this.pACKAGESField;
            }
            set {
                this.pACKAGESField = value;
            }
        }
        
        public DESADVTRANSPORTCARFIODRIVER FIODRIVER {
            get {
                return this.fIODRIVERField;
            }
            set {
                this.fIODRIVERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVTRANSPORTCARPACKAGES {
        
        private byte qUANTITYTYPEGOODSField;
        
        private DESADVTRANSPORTCARPACKAGESPRODUCT pRODUCTField;
        
        public byte QUANTITYTYPEGOODS {
            get {
                return this.qUANTITYTYPEGOODSField;
            }
            set {
                this.qUANTITYTYPEGOODSField = value;
            }
        }
        
        public DESADVTRANSPORTCARPACKAGESPRODUCT PRODUCT {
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
    public partial class DESADVTRANSPORTCARPACKAGESPRODUCT {
        
        private long idField;
        
        private ulong gTINField;
        
        private ulong qUANTITYPACKAGEField;
        
        private byte iDMEASUREField;
        
        private string mEASUREField;
        
        private byte pACKAGEWIGHTField;
        
        private byte cLEANWEIGHTField;
        
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public ulong GTIN {
            get {
                return this.gTINField;
            }
            set {
                this.gTINField = value;
            }
        }
        
        public ulong QUANTITYPACKAGE {
            get {
                return this.qUANTITYPACKAGEField;
            }
            set {
                this.qUANTITYPACKAGEField = value;
            }
        }
        
        public byte IDMEASURE {
            get {
                return this.iDMEASUREField;
            }
            set {
                this.iDMEASUREField = value;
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
        
        public byte PACKAGEWIGHT {
            get {
                return this.pACKAGEWIGHTField;
            }
            set {
                this.pACKAGEWIGHTField = value;
            }
        }
        
        public byte CLEANWEIGHT {
            get {
                return this.cLEANWEIGHTField;
            }
            set {
                this.cLEANWEIGHTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DESADVTRANSPORTCARFIODRIVER {
        
        private string idField;
        
        private string sURNAMEField;
        
        private string nAMEField;
        
        private string pATRONYMICField;
        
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
    }
}
