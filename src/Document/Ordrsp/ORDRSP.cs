namespace Jalmevo.Client.Api.Document.Ordrsp {
    using System.Xml.Serialization;
    using Jalmevo.Client.Api.Document.Orders;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ORDRSP {
        
        private string idField;
        
        private string nUMBERField;
        
        private string dATESYSField;
        
        private string tIMESYSField;
        
        private ORDRSPHEAD hEADField;
        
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
        
        public ORDRSPHEAD HEAD {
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
    public partial class ORDRSPHEAD {
        
        private OrdrspType oRDRSPField;
        
        private ORDERType oRDERField;
        
        private DOCType dOCField;
        
        private PARTICIPANTType sUPPLIERField;
        
        private PARTICIPANTType bUYERField;
        
        public OrdrspType ORDRSP {
            get {
                return this.oRDRSPField;
            }
            set {
                this.oRDRSPField = value;
            }
        }
        
        public ORDERType ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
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
    public partial class OrdrspType {
        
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
    public partial class ORDERType {
        
        private string idField;
        
        private string nUMField;
        
        private string dATEField;
        
        private string tIMEField;
        
        private string dELIVERYDATEField;
        
        private string dELIVERYTIMEField;
        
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
        
        public string DELIVERYDATE {
            get {
                return this.dELIVERYDATEField;
            }
            set {
                this.dELIVERYDATEField = value;
            }
        }
        
        public string DELIVERYTIME {
            get {
                return this.dELIVERYTIMEField;
            }
            set {
                this.dELIVERYTIMEField = value;
            }
        }
    }
}
