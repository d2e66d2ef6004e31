#pragma warning disable 1591

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("СвИПТип")]
    public class SvIPTip {
        
        private FIOTip fIOField;

        private string iNNFLField;

        private SvIPTipDefINNFL defINNFLField;

        private bool defINNFLFieldSpecified;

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
        [System.Xml.Serialization.XmlAttributeAttribute("ДефИННФЛ")]
        public SvIPTipDefINNFL DefINNFL {
            get {
                return this.defINNFLField;
            }
            set {
                this.defINNFLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefINNFLSpecified {
            get {
                return this.defINNFLFieldSpecified;
            }
            set {
                this.defINNFLFieldSpecified = value;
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

#pragma warning restore 1591
