namespace Jalmevo.Client.Api.Document.FormalizedWorkResultCustomerTitle
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlDokumentSodFHZh3
    {
        private FajlDokumentSodFHZh3RezPrinjal rezPrinjalField;
        
        private FajlDokumentSodFHZh3SvPolVeshhi svPolVeshhiField;
        
        private string vidOperaciiField;
        
        private FajlDokumentSodFHZh3InfPolFHZh3 infPolFHZh3Field;
        
        private string naimDokOprIspField;
        
        private string nomDokPRUIspField;
        
        private string dataDokPRUIspField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("РезПринял")]
        public FajlDokumentSodFHZh3RezPrinjal RezPrinjal
        {
            get
            {
                return this.rezPrinjalField;
            }
            set
            {
                this.rezPrinjalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПолВещи")]
        public FajlDokumentSodFHZh3SvPolVeshhi SvPolVeshhi
        {
            get
            {
                return this.svPolVeshhiField;
            }
            set
            {
                this.svPolVeshhiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВидОперации")]
        public string VidOperacii
        {
            get
            {
                return this.vidOperaciiField;
            }
            set
            {
                this.vidOperaciiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ3")]
        public FajlDokumentSodFHZh3InfPolFHZh3 InfPolFHZh3
        {
            get
            {
                return this.infPolFHZh3Field;
            }
            set
            {
                this.infPolFHZh3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимДокОпрИсп")]
        public string NaimDokOprIsp
        {
            get
            {
                return this.naimDokOprIspField;
            }
            set
            {
                this.naimDokOprIspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДокПРУИсп")]
        public string NomDokPRUIsp
        {
            get
            {
                return this.nomDokPRUIspField;
            }
            set
            {
                this.nomDokPRUIspField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокПРУИсп")]
        public string DataDokPRUIsp
        {
            get
            {
                return this.dataDokPRUIspField;
            }
            set
            {
                this.dataDokPRUIspField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlDokumentSodFHZh3RezPrinjal
    {
        
        private string sodOperField;
        
        private string dataPriemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СодОпер")]
        public string SodOper
        {
            get
            {
                return this.sodOperField;
            }
            set
            {
                this.sodOperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПрием")]
        public string DataPriem
        {
            get
            {
                return this.dataPriemField;
            }
            set
            {
                this.dataPriemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlDokumentSodFHZh3SvPolVeshhi
    {
        
        private string dataPolField;
        
        private string svPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПол")]
        public string DataPol
        {
            get
            {
                return this.dataPolField;
            }
            set
            {
                this.dataPolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвПол")]
        public string SvPol
        {
            get
            {
                return this.svPolField;
            }
            set
            {
                this.svPolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlDokumentSodFHZh3InfPolFHZh3
    {
        private FajlDokumentSodFHZh3InfPolFHZh3TekstInf[] tekstInfField;
        
        private string idFajlInfPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public FajlDokumentSodFHZh3InfPolFHZh3TekstInf[] TekstInf
        {
            get
            {
                return this.tekstInfField;
            }
            set
            {
                this.tekstInfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFajlInfPol
        {
            get
            {
                return this.idFajlInfPolField;
            }
            set
            {
                this.idFajlInfPolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FajlDokumentSodFHZh3InfPolFHZh3TekstInf
    {
        
        private string identifField;
        
        private string znachenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif
        {
            get
            {
                return this.identifField;
            }
            set
            {
                this.identifField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen
        {
            get
            {
                return this.znachenField;
            }
            set
            {
                this.znachenField = value;
            }
        }
    }
}
