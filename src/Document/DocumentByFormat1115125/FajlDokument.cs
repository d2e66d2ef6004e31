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
    }
}
