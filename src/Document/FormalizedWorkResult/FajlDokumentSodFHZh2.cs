namespace Jalmevo.Client.Api.Document.FormalizedWorkResult
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSodFHZh2
    {

        private FajlDokumentSodFHZh2SvPerVeshhi svPerVeshhiField;

        private TekstInfTip[] infPolFHZh2Field;

        private string sodOperField;

        private string dataPerField;

        [System.Xml.Serialization.XmlElementAttribute("СвПерВещи")]
        public FajlDokumentSodFHZh2SvPerVeshhi SvPerVeshhi
        {
            get
            {
                return this.svPerVeshhiField;
            }
            set
            {
                this.svPerVeshhiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПолФХЖ2")]
        public TekstInfTip[] InfPolFHZh2
        {
            get
            {
                return this.infPolFHZh2Field;
            }
            set
            {
                this.infPolFHZh2Field = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПер")]
        public string DataPer
        {
            get
            {
                return this.dataPerField;
            }
            set
            {
                this.dataPerField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentSodFHZh2SvPerVeshhi
    {

        private string dataPerVeshhField;

        private string svPerVeshhField;

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПерВещ")]
        public string DataPerVeshh
        {
            get
            {
                return this.dataPerVeshhField;
            }
            set
            {
                this.dataPerVeshhField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СвПерВещ")]
        public string SvPerVeshh
        {
            get
            {
                return this.svPerVeshhField;
            }
            set
            {
                this.svPerVeshhField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentPodpisant
    {

        private object itemField;

        private FajlDokumentPodpisantOblPoln oblPolnField;

        private FajlDokumentPodpisantStatus statusField;

        private string osnPolnPodpField;

        private string osnPolnOrgField;

        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvIPTip))]
        [System.Xml.Serialization.XmlElementAttribute("ФЛ", typeof(SvFlTip))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FajlDokumentPodpisantJuL))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОблПолн")]
        public FajlDokumentPodpisantOblPoln OblPoln
        {
            get
            {
                return this.oblPolnField;
            }
            set
            {
                this.oblPolnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Статус")]
        public FajlDokumentPodpisantStatus Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнПодп")]
        public string OsnPolnPodp
        {
            get
            {
                return this.osnPolnPodpField;
            }
            set
            {
                this.osnPolnPodpField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ОснПолнОрг")]
        public string OsnPolnOrg
        {
            get
            {
                return this.osnPolnOrgField;
            }
            set
            {
                this.osnPolnOrgField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FajlDokumentPodpisantJuL
    {

        private FIOTip fIOField;

        private string iNNJuLField;

        private string naimOrgField;

        private string dolzhnField;

        private string inyeSvedField;

        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public FIOTip FIO
        {
            get
            {
                return this.fIOField;
            }
            set
            {
                this.fIOField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNJuL
        {
            get
            {
                return this.iNNJuLField;
            }
            set
            {
                this.iNNJuLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg
        {
            get
            {
                return this.naimOrgField;
            }
            set
            {
                this.naimOrgField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Dolzhn
        {
            get
            {
                return this.dolzhnField;
            }
            set
            {
                this.dolzhnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ИныеСвед")]
        public string InyeSved
        {
            get
            {
                return this.inyeSvedField;
            }
            set
            {
                this.inyeSvedField = value;
            }
        }
    }
}
