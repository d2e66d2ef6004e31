namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class FajlInfPokSodFHZH4SvPrinKodSodOper {
        
        private FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga kodItogaField;
        
        private string naimDokRaskhField;
        
        private FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh vidDokRaskhField;
        
        private bool vidDokRaskhFieldSpecified;
        
        private string nomDokRaskhField;
        
        private string dataDokRaskhField;
        
        private string idFajlDokRaskhField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("КодИтога")]
        public FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga KodItoga {
            get {
                return this.kodItogaField;
            }
            set {
                this.kodItogaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокРасх")]
        public string NaimDokRaskh {
            get {
                return this.naimDokRaskhField;
            }
            set {
                this.naimDokRaskhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ВидДокРасх")]
        public FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh VidDokRaskh {
            get {
                return this.vidDokRaskhField;
            }
            set {
                this.vidDokRaskhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VidDokRaskhSpecified {
            get {
                return this.vidDokRaskhFieldSpecified;
            }
            set {
                this.vidDokRaskhFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокРасх")]
        public string NomDokRaskh {
            get {
                return this.nomDokRaskhField;
            }
            set {
                this.nomDokRaskhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокРасх")]
        public string DataDokRaskh {
            get {
                return this.dataDokRaskhField;
            }
            set {
                this.dataDokRaskhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлДокРасх")]
        public string IdFajlDokRaskh {
            get {
                return this.idFajlDokRaskhField;
            }
            set {
                this.idFajlDokRaskhField = value;
            }
        }
    }
}
