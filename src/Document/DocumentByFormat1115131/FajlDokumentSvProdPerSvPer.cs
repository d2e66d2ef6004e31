namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвПродПерСвПер")]
    public partial class FajlDokumentSvProdPerSvPer
    {

        private OsnovanieTip[] osnPerField;

        private FajlDokumentSvProdPerSvPerSvLicPer svLicPerField;

        private FajlDokumentSvProdPerSvPerTranGruz tranGruzField;

        private FajlDokumentSvProdPerSvPerSvPerVeshhi svPerVeshhiField;

        private string sodOperField;

        private string vidOperField;

        private string dataPerField;

        private string dataNachField;

        private string dataOkonField;

        [System.Xml.Serialization.XmlElementAttribute("ОснПер")]
        public OsnovanieTip[] OsnPer
        {
            get
            {
                return this.osnPerField;
            }
            set
            {
                this.osnPerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвЛицПер")]
        public FajlDokumentSvProdPerSvPerSvLicPer SvLicPer
        {
            get
            {
                return this.svLicPerField;
            }
            set
            {
                this.svLicPerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ТранГруз")]
        public FajlDokumentSvProdPerSvPerTranGruz TranGruz
        {
            get
            {
                return this.tranGruzField;
            }
            set
            {
                this.tranGruzField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвПерВещи")]
        public FajlDokumentSvProdPerSvPerSvPerVeshhi SvPerVeshhi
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

        [System.Xml.Serialization.XmlAttributeAttribute("ВидОпер")]
        public string VidOper
        {
            get
            {
                return this.vidOperField;
            }
            set
            {
                this.vidOperField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаНач")]
        public string DataNach
        {
            get
            {
                return this.dataNachField;
            }
            set
            {
                this.dataNachField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаОкон")]
        public string DataOkon
        {
            get
            {
                return this.dataOkonField;
            }
            set
            {
                this.dataOkonField = value;
            }
        }
    }
}
