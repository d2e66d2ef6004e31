namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФакт")]
    public class FajlDokumentSvSchFakt {
        
        private FajlDokumentSvSchFaktIsprSchF isprSchFField;
        
        private UchastnikTip svProdField;
        
        private FajlDokumentSvSchFaktGruzOt gruzOtField;
        
        private UchastnikTip gruzPoluchField;
        
        private FajlDokumentSvSchFaktSvPRD[] svPRDField;
        
        private UchastnikTip svPokupField;
        
        private FajlDokumentSvSchFaktDopSvFHZh1 dopSvFHZh1Field;
        
        private FajlDokumentSvSchFaktInfPolFHZh1 infPolFHZh1Field;
        
        private string nomerSchFField;
        
        private string dataSchFField;
        
        private string kodOKVField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИспрСчФ")]
        public FajlDokumentSvSchFaktIsprSchF IsprSchF {
            get {
                return this.isprSchFField;
            }
            set {
                this.isprSchFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПрод")]
        public UchastnikTip SvProd {
            get {
                return this.svProdField;
            }
            set {
                this.svProdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузОт")]
        public FajlDokumentSvSchFaktGruzOt GruzOt {
            get {
                return this.gruzOtField;
            }
            set {
                this.gruzOtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолуч")]
        public UchastnikTip GruzPoluch {
            get {
                return this.gruzPoluchField;
            }
            set {
                this.gruzPoluchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПРД")]
        public FajlDokumentSvSchFaktSvPRD[] SvPRD {
            get {
                return this.svPRDField;
            }
            set {
                this.svPRDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПокуп")]
        public UchastnikTip SvPokup {
            get {
                return this.svPokupField;
            }
            set {
                this.svPokupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопСвФХЖ1")]
        public FajlDokumentSvSchFaktDopSvFHZh1 DopSvFHZh1 {
            get {
                return this.dopSvFHZh1Field;
            }
            set {
                this.dopSvFHZh1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ1")]
        public FajlDokumentSvSchFaktInfPolFHZh1 InfPolFHZh1 {
            get {
                return this.infPolFHZh1Field;
            }
            set {
                this.infPolFHZh1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчФ")]
        public string NomerSchF {
            get {
                return this.nomerSchFField;
            }
            set {
                this.nomerSchFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФ")]
        public string DataSchF {
            get {
                return this.dataSchFField;
            }
            set {
                this.dataSchFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string KodOKV {
            get {
                return this.kodOKVField;
            }
            set {
                this.kodOKVField = value;
            }
        }
    }
}
