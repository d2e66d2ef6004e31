using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115126
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FajlInfPok {
        
        private FajlInfPokIdInfProd idInfProdField;
        
        private FajlInfPokSodFHZh4 sodFHZh4Field;
        
        private FajlInfPokPodpisant[] podpisantField;
        
        private FajlInfPokKND kNDField;
        
        private string dataInfPokField;
        
        private string vremInfPokField;
        
        private string naimJekonSubSostField;
        
        private string osnDoverOrgSostField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдИнфПрод")]
        public FajlInfPokIdInfProd IdInfProd {
            get {
                return this.idInfProdField;
            }
            set {
                this.idInfProdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СодФХЖ4")]
        public FajlInfPokSodFHZh4 SodFHZh4 {
            get {
                return this.sodFHZh4Field;
            }
            set {
                this.sodFHZh4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FajlInfPokPodpisant[] Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FajlInfPokKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИнфПок")]
        public string DataInfPok {
            get {
                return this.dataInfPokField;
            }
            set {
                this.dataInfPokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремИнфПок")]
        public string VremInfPok {
            get {
                return this.vremInfPokField;
            }
            set {
                this.vremInfPokField = value;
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
