#pragma warning disable 1591

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокумент")]
    public class FajlDokument {
        
        private FajlDokumentSvSchFakt svSchFaktField;

        private FajlDokumentTablSchFakt tablSchFaktField;

        private FajlDokumentSvProdPer svProdPerField;

        private FajlDokumentPodpisant[] podpisantField;

        private FajlDokumentKND kNDField;

        private FajlDokumentFunkcija funkcijaField;

        private string poFaktHZhField;

        private string naimDokOprField;

        private string dataInfPrField;

        private string vremInfPrField;

        private string naimJekonSubSostField;

        private string osnDoverOrgSostField;

        private string soglStrDopInfField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвСчФакт")]
        public FajlDokumentSvSchFakt SvSchFakt {
            get {
                return this.svSchFaktField;
            }
            set {
                this.svSchFaktField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТаблСчФакт")]
        public FajlDokumentTablSchFakt TablSchFakt {
            get {
                return this.tablSchFaktField;
            }
            set {
                this.tablSchFaktField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПродПер")]
        public FajlDokumentSvProdPer SvProdPer {
            get {
                return this.svProdPerField;
            }
            set {
                this.svProdPerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlDokumentPodpisant[] Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlDokumentKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public FajlDokumentFunkcija Funkcija {
            get {
                return this.funkcijaField;
            }
            set {
                this.funkcijaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ПоФактХЖ")]
        public string PoFaktHZh {
            get {
                return this.poFaktHZhField;
            }
            set {
                this.poFaktHZhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпр")]
        public string NaimDokOpr {
            get {
                return this.naimDokOprField;
            }
            set {
                this.naimDokOprField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПр")]
        public string DataInfPr {
            get {
                return this.dataInfPrField;
            }
            set {
                this.dataInfPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПр")]
        public string VremInfPr {
            get {
                return this.vremInfPrField;
            }
            set {
                this.vremInfPrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимЭконСубСост")]
        public string NaimJekonSubSost {
            get {
                return this.naimJekonSubSostField;
            }
            set {
                this.naimJekonSubSostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ОснДоверОргСост")]
        public string OsnDoverOrgSost {
            get {
                return this.osnDoverOrgSostField;
            }
            set {
                this.osnDoverOrgSostField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СоглСтрДопИнф")]
        public string SoglStrDopInf {
            get {
                return this.soglStrDopInfField;
            }
            set {
                this.soglStrDopInfField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФакт")]
    public class FajlDokumentSvSchFakt {
        
        private FajlDokumentSvSchFaktIsprSchF isprSchFField;

        private UchastnikTip[] svProdField;

        private FajlDokumentSvSchFaktGruzOt[] gruzOtField;

        private UchastnikTip[] gruzPoluchField;

        private FajlDokumentSvSchFaktSvPRD[] svPRDField;

        private UchastnikTip[] svPokupField;

        private FajlDokumentSvSchFaktDopSvFHZh1 dopSvFHZh1Field;

        private FajlDokumentSvSchFaktDokPodtvOtgr[] dokPodtvOtgrField;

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
        public UchastnikTip[] SvProd {
            get {
                return this.svProdField;
            }
            set {
                this.svProdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузОт")]
        public FajlDokumentSvSchFaktGruzOt[] GruzOt {
            get {
                return this.gruzOtField;
            }
            set {
                this.gruzOtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолуч")]
        public UchastnikTip[] GruzPoluch {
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
        public UchastnikTip[] SvPokup {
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
        [System.Xml.Serialization.XmlElementAttribute("ДокПодтвОтгр")]
        public FajlDokumentSvSchFaktDokPodtvOtgr[] DokPodtvOtgr {
            get {
                return this.dokPodtvOtgrField;
            }
            set {
                this.dokPodtvOtgrField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИспрСчФ")]
    public class FajlDokumentSvSchFaktIsprSchF {
        
        private string nomIsprSchFField;

        private FajlDokumentSvSchFaktIsprSchFDefNomIsprSchF defNomIsprSchFField;

        private bool defNomIsprSchFFieldSpecified;

        private string dataIsprSchFField;

        private FajlDokumentSvSchFaktIsprSchFDefDataIsprSchF defDataIsprSchFField;

        private bool defDataIsprSchFFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСчФ", DataType="integer")]
        public string NomIsprSchF {
            get {
                return this.nomIsprSchFField;
            }
            set {
                this.nomIsprSchFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефНомИспрСчФ")]
        public FajlDokumentSvSchFaktIsprSchFDefNomIsprSchF DefNomIsprSchF {
            get {
                return this.defNomIsprSchFField;
            }
            set {
                this.defNomIsprSchFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefNomIsprSchFSpecified {
            get {
                return this.defNomIsprSchFFieldSpecified;
            }
            set {
                this.defNomIsprSchFFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСчФ")]
        public string DataIsprSchF {
            get {
                return this.dataIsprSchFField;
            }
            set {
                this.dataIsprSchFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДефДатаИспрСчФ")]
        public FajlDokumentSvSchFaktIsprSchFDefDataIsprSchF DefDataIsprSchF {
            get {
                return this.defDataIsprSchFField;
            }
            set {
                this.defDataIsprSchFField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefDataIsprSchFSpecified {
            get {
                return this.defDataIsprSchFFieldSpecified;
            }
            set {
                this.defDataIsprSchFFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактГрузОт")]
    public class FajlDokumentSvSchFaktGruzOt {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр", typeof(UchastnikTip))]
        [System.Xml.Serialization.XmlElementAttribute("ОнЖе", typeof(FajlDokumentSvSchFaktGruzOtOnZhe))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактСвПрод")]
    public class FajlDokumentSvSchFaktSvPRD {
        
        private string nomerPRDField;

        private string dataPRDField;

        private decimal summaPRDField;

        private bool summaPRDFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерПРД")]
        public string NomerPRD {
            get {
                return this.nomerPRDField;
            }
            set {
                this.nomerPRDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПРД")]
        public string DataPRD {
            get {
                return this.dataPRDField;
            }
            set {
                this.dataPRDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СуммаПРД")]
        public decimal SummaPRD {
            get {
                return this.summaPRDField;
            }
            set {
                this.summaPRDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaPRDSpecified {
            get {
                return this.summaPRDFieldSpecified;
            }
            set {
                this.summaPRDFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
