namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{ 
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ОснованиеТип")]
    public partial class OsnovanieTip
    {

        private string naimOsnField;

        private string nomOsnField;

        private string dataOsnField;

        private string dopSvOsnField;

        private string identOsnField;

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОсн")]
        public string NaimOsn
        {
            get
            {
                return this.naimOsnField;
            }
            set
            {
                this.naimOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НомОсн")]
        public string NomOsn
        {
            get
            {
                return this.nomOsnField;
            }
            set
            {
                this.nomOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОсн")]
        public string DataOsn
        {
            get
            {
                return this.dataOsnField;
            }
            set
            {
                this.dataOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДопСвОсн")]
        public string DopSvOsn
        {
            get
            {
                return this.dopSvOsnField;
            }
            set
            {
                this.dopSvOsnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИдентОсн")]
        public string IdentOsn
        {
            get
            {
                return this.identOsnField;
            }
            set
            {
                this.identOsnField = value;
            }
        }
    }
}
