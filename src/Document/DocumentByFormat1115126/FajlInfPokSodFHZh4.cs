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
    public partial class FajlInfPokSodFHZh4 {
        
        private FajlInfPokSodFHZh4SvPrin svPrinField;
        
        private FajlInfPokSodFHZh4InfPolFHZh4 infPolFHZh4Field;
        
        private string naimDokOprPrField;
        
        private string funkcijaField;
        
        private string nomSchFInfPrField;
        
        private string dataSchFInfPrField;
        
        private string vidOperaciiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПрин")]
        public FajlInfPokSodFHZh4SvPrin SvPrin {
            get {
                return this.svPrinField;
            }
            set {
                this.svPrinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ4")]
        public FajlInfPokSodFHZh4InfPolFHZh4 InfPolFHZh4 {
            get {
                return this.infPolFHZh4Field;
            }
            set {
                this.infPolFHZh4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрПр")]
        public string NaimDokOprPr {
            get {
                return this.naimDokOprPrField;
            }
            set {
                this.naimDokOprPrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Функция")]
        public string Funkcija {
            get {
                return this.funkcijaField;
            }
            set {
                this.funkcijaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСчФИнфПр")]
        public string NomSchFInfPr {
            get {
                return this.nomSchFInfPrField;
            }
            set {
                this.nomSchFInfPrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФИнфПр")]
        public string DataSchFInfPr {
            get {
                return this.dataSchFInfPrField;
            }
            set {
                this.dataSchFInfPrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВидОперации")]
        public string VidOperacii {
            get {
                return this.vidOperaciiField;
            }
            set {
                this.vidOperaciiField = value;
            }
        }
    }
}
