#pragma warning disable 1591

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("АдрРФТип")]
    public class AdrRFTip {
        
        private string indeksField;

        private string kodRegionField;

        private string rajonField;

        private string gorodField;

        private string naselPunktField;

        private string ulicaField;

        private string domField;

        private string korpusField;

        private string kvartField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string Indeks {
            get {
                return this.indeksField;
            }
            set {
                this.indeksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string KodRegion {
            get {
                return this.kodRegionField;
            }
            set {
                this.kodRegionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string Rajon {
            get {
                return this.rajonField;
            }
            set {
                this.rajonField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string Gorod {
            get {
                return this.gorodField;
            }
            set {
                this.gorodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string NaselPunkt {
            get {
                return this.naselPunktField;
            }
            set {
                this.naselPunktField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string Dom {
            get {
                return this.domField;
            }
            set {
                this.domField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Korpus {
            get {
                return this.korpusField;
            }
            set {
                this.korpusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Kvart {
            get {
                return this.kvartField;
            }
            set {
                this.kvartField = value;
            }
        }
    }
}

#pragma warning restore 1591
