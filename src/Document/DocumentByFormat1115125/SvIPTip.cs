namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СвИПТип")]
    public class SvIPTip {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string svGosRegIPField;
        
        private string inyeSvedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO {
            get {
                return this.fIOField;
            }
            set {
                this.fIOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL {
            get {
                return this.iNNFLField;
            }
            set {
                this.iNNFLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP {
            get {
                return this.svGosRegIPField;
            }
            set {
                this.svGosRegIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved {
            get {
                return this.inyeSvedField;
            }
            set {
                this.inyeSvedField = value;
            }
        }
    }
}
