namespace Jalmevo.Client.Api.Document.FormalizedStatementCustomerTitle
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКем", Namespace = "", IsNullable = false)]
    public class DoverennostTipVidanaKem
    {

        private FIOTip fIOField;

        private string naimOrgKemField;

        private string doljnKemField;

        private string dopSvedKemField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргКем")]
        public string NaimOrgKem
        {
            get
            {
                return this.naimOrgKemField;
            }
            set
            {
                this.naimOrgKemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДолжнКем")]
        public string DoljnKem
        {
            get
            {
                return this.doljnKemField;
            }
            set
            {
                this.doljnKemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКем")]
        public string DopSvedKem
        {
            get
            {
                return this.dopSvedKemField;
            }
            set
            {
                this.dopSvedKemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип", Namespace = "", IsNullable = false)]
    public class FIOTip
    {

        private string familiyaField;

        private string imyaField;

        private string otchestvoField;

        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familiya
        {
            get
            {
                return this.familiyaField;
            }
            set
            {
                this.familiyaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imya
        {
            get
            {
                return this.imyaField;
            }
            set
            {
                this.imyaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo
        {
            get
            {
                return this.otchestvoField;
            }
            set
            {
                this.otchestvoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКому", Namespace = "", IsNullable = false)]
    public class DoverennostTipVidanaKomu
    {

        private FIOTip fIOField;

        private string doljnField;

        private string dopSvedKomuField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Doljn
        {
            get
            {
                return this.doljnField;
            }
            set
            {
                this.doljnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКому")]
        public string DopSvedKomu
        {
            get
            {
                return this.dopSvedKomuField;
            }
            set
            {
                this.dopSvedKomuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ДолжЛисоТип", Namespace = "", IsNullable = false)]
    public class DoljLicoTip
    {

        private FIOTip fIOField;

        private string doljnostField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Doljnost
        {
            get
            {
                return this.doljnostField;
            }
            set
            {
                this.doljnostField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокумент", Namespace = "", IsNullable = false)]
    public class FailDokument
    {

        private FailDokumentSvAktI svAktIField;

        private FailDokumentPodpisant podpisantField;

        private FailDokumentKND kNDField;

        private string dataDokField;

        private string vremDokField;

        [System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
        public FailDokumentSvAktI SvAktI
        {
            get
            {
                return this.svAktIField;
            }
            set
            {
                this.svAktIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FailDokumentPodpisant Podpisant
        {
            get
            {
                return this.podpisantField;
            }
            set
            {
                this.podpisantField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FailDokumentKND KND
        {
            get
            {
                return this.kNDField;
            }
            set
            {
                this.kNDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DataDok
        {
            get
            {
                return this.dataDokField;
            }
            set
            {
                this.dataDokField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
        public string VremDok
        {
            get
            {
                return this.vremDokField;
            }
            set
            {
                this.vremDokField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИ", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktI
    {

        private FailDokumentSvAktIIdAktI idAktIField;

        private FailDokumentSvAktISvAktI svAktIField;

        private FailDokumentSvAktIPrinyal prinyalField;

        private FailDokumentSvAktIInfPol infPolField;

        private FailDokumentSvAktINaimPervDok naimPervDokField;

        [System.Xml.Serialization.XmlElementAttribute("ИдАктИ")]
        public FailDokumentSvAktIIdAktI IdAktI
        {
            get
            {
                return this.idAktIField;
            }
            set
            {
                this.idAktIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
        public FailDokumentSvAktISvAktI SvAktI
        {
            get
            {
                return this.svAktIField;
            }
            set
            {
                this.svAktIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Принял")]
        public FailDokumentSvAktIPrinyal Prinyal
        {
            get
            {
                return this.prinyalField;
            }
            set
            {
                this.prinyalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public FailDokumentSvAktIInfPol InfPol
        {
            get
            {
                return this.infPolField;
            }
            set
            {
                this.infPolField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НаимПервДок")]
        public FailDokumentSvAktINaimPervDok NaimPervDok
        {
            get
            {
                return this.naimPervDokField;
            }
            set
            {
                this.naimPervDokField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИИдАктИ", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktIIdAktI
    {

        private string idFailAktIField;

        private string dataDokAktIField;

        private string vremDokAktIField;

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлАктИ")]
        public string IdFailAktI
        {
            get
            {
                return this.idFailAktIField;
            }
            set
            {
                this.idFailAktIField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокАктИ")]
        public string DataDokAktI
        {
            get
            {
                return this.dataDokAktIField;
            }
            set
            {
                this.dataDokAktIField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ВремДокАктИ")]
        public string VremDokAktI
        {
            get
            {
                return this.vremDokAktIField;
            }
            set
            {
                this.vremDokAktIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИСвАктИ", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktISvAktI
    {

        private string nomAktField;

        private string dataAktField;

        [System.Xml.Serialization.XmlAttributeAttribute("НомАкт")]
        public string NomAkt
        {
            get
            {
                return this.nomAktField;
            }
            set
            {
                this.nomAktField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаАкт")]
        public string DataAkt
        {
            get
            {
                return this.dataAktField;
            }
            set
            {
                this.dataAktField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИПринял", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktIPrinyal
    {

        private DoljLicoTip podpisZakazField;

        private DoverennostTip doverenZakazField;

        private string dataZakazField;

        private string pretenzField;

        [System.Xml.Serialization.XmlElementAttribute("ПодписьЗаказ")]
        public DoljLicoTip PodpisZakaz
        {
            get
            {
                return this.podpisZakazField;
            }
            set
            {
                this.podpisZakazField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ДоверенЗаказ")]
        public DoverennostTip DoverenZakaz
        {
            get
            {
                return this.doverenZakazField;
            }
            set
            {
                this.doverenZakazField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ДатаЗаказ")]
        public string DataZakaz
        {
            get
            {
                return this.dataZakazField;
            }
            set
            {
                this.dataZakazField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Претенз")]
        public string Pretenz
        {
            get
            {
                return this.pretenzField;
            }
            set
            {
                this.pretenzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИИнфПол", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktIInfPol
    {

        private string tekstInfField;

        private string idFailInfPolField;

        [System.Xml.Serialization.XmlAttributeAttribute("ТекстИнф")]
        public string TekstInf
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

        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFailInfPol
        {
            get
            {
                return this.idFailInfPolField;
            }
            set
            {
                this.idFailInfPolField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант", Namespace = "", IsNullable = false)]
    public class FailDokumentPodpisant
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(FailDokumentPodpisantIP))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FailDokumentPodpisantuL))]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП", Namespace = "", IsNullable = false)]
    public class FailDokumentPodpisantIP
    {

        private FIOTip fIOField;

        private string iNNFLField;

        private string svGosRegIPField;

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

        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string INNFL
        {
            get
            {
                return this.iNNFLField;
            }
            set
            {
                this.iNNFLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string SvGosRegIP
        {
            get
            {
                return this.svGosRegIPField;
            }
            set
            {
                this.svGosRegIPField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ", Namespace = "", IsNullable = false)]
    public class FailDokumentPodpisantuL
    {

        private FIOTip fIOField;

        private string iNNuLField;

        private string doljnField;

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
        public string INNuL
        {
            get
            {
                return this.iNNuLField;
            }
            set
            {
                this.iNNuLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Doljn
        {
            get
            {
                return this.doljnField;
            }
            set
            {
                this.doljnField = value;
            }
        }
    }
}
