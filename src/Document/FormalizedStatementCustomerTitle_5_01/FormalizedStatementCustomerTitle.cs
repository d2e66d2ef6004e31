using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.Client.Api.Utils;
using System.Xml;
using System.IO;
using System.Text;

namespace Jalmevo.Client.Api.Document.FormalizedStatementCustomerTitle_5_01
{
    /// <summary>
    /// Формализованное уведомление получателя о получении электронного документа/уведомления об уточнении и (или) формализованного извещения - подтверждения даты отправки и (или) формализованного извещения - подтверждения даты представления налоговой декларации (расчета) - формат 5.01
    /// </summary>
    [Serializable]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public class FormalizedStatementCustomerTitle : IFileData
    {
        private FailSvUchDokObor svUchDokOborField;

        private FailDokument dokumentField;

        private string idFailField;

        private string versProgField;

        private FailVersForm versFormField;

        /// <remarks/>
        [XmlElementAttribute("СвУчДокОбор")]
        public FailSvUchDokObor SvUchDokObor
        {
            get
            {
                return this.svUchDokOborField;
            }
            set
            {
                this.svUchDokOborField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Документ")]
        public FailDokument Dokument
        {
            get
            {
                return this.dokumentField;
            }
            set
            {
                this.dokumentField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("ИдФайл")]
        public string IdFail
        {
            get
            {
                return this.idFailField;
            }
            set
            {
                this.idFailField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("ВерсПрог")]
        public string VersProg
        {
            get
            {
                return this.versProgField;
            }
            set
            {
                this.versProgField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("ВерсФорм")]
        public FailVersForm VersForm
        {
            get
            {
                return this.versFormField;
            }
            set
            {
                this.versFormField = value;
            }
        }

        public string Name
        {
            get { return string.Format("{0}.xml", this.IdFail); }
        }

        public byte[] Image
        {
            get { return Extensions.SerializeToXmlBytes(this); }
        }

        public Encoding Encoding
        {
            get { return Encoding.GetEncoding(1251); }
        }

        public static FormalizedStatementCustomerTitle Deserialize(byte[] data)
        {
            using (var ms = new MemoryStream(data))
            {
                using (var xr = new XmlTextReader(ms))
                {
                    xr.Namespaces = false;
                    xr.XmlResolver = null;
                    var ser = new XmlSerializer(typeof(FormalizedStatementCustomerTitle));
                    return (FormalizedStatementCustomerTitle)ser.Deserialize(xr);
                }
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлСвУчДокОбор", Namespace = "", IsNullable = false)]
    public class FailSvUchDokObor
    {
        private FailSvUchDokOborSvOEDOtpr svOEDOtprField;

        private string idOtprField;

        private string idPokField;

        /// <remarks/>
        [XmlElementAttribute("СвОЭДОтпр")]
        public FailSvUchDokOborSvOEDOtpr SvOEDOtpr
        {
            get
            {
                return this.svOEDOtprField;
            }
            set
            {
                this.svOEDOtprField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr
        {
            get
            {
                return this.idOtprField;
            }
            set
            {
                this.idOtprField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("ИдПок")]
        public string IdPok
        {
            get
            {
                return this.idPokField;
            }
            set
            {
                this.idPokField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр", Namespace = "", IsNullable = false)]
    public class FailSvUchDokOborSvOEDOtpr
    {
        private string naimOrgField;

        private string iNNuLField;

        private string idEDOField;

        /// <remarks/>
        [XmlAttributeAttribute("НаимОрг")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ИННЮЛ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ИдЭДО")]
        public string IdEDO
        {
            get
            {
                return this.idEDOField;
            }
            set
            {
                this.idEDOField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ДоверенностьТип", Namespace = "", IsNullable = false)]
    public class DoverennostTip
    {
        private DoverennostTipVidanaKem vidanaKemField;

        private DoverennostTipVidanaKomu vidanaKomuField;

        private string nomDoverenField;

        private string dataDoverenField;

        /// <remarks/>
        [XmlElementAttribute("ВыданаКем")]
        public DoverennostTipVidanaKem VidanaKem
        {
            get
            {
                return this.vidanaKemField;
            }
            set
            {
                this.vidanaKemField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ВыданаКому")]
        public DoverennostTipVidanaKomu VidanaKomu
        {
            get
            {
                return this.vidanaKomuField;
            }
            set
            {
                this.vidanaKomuField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("НомДоверен")]
        public string NomDoveren
        {
            get
            {
                return this.nomDoverenField;
            }
            set
            {
                this.nomDoverenField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute("ДатаДоверен")]
        public string DataDoveren
        {
            get
            {
                return this.dataDoverenField;
            }
            set
            {
                this.dataDoverenField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ДоверенностьТипВыданаКем", Namespace = "", IsNullable = false)]
    public class DoverennostTipVidanaKem
    {
        private FIOTip fIOField;

        private string naimOrgKemField;

        private string doljnKemField;

        private string dopSvedKemField;

        /// <remarks/>
        [XmlElementAttribute("ФИО")]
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

        /// <remarks/>
        [XmlAttributeAttribute("НаимОргКем")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДолжнКем")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДопСведКем")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ФИОТип", Namespace = "", IsNullable = false)]
    public class FIOTip
    {
        private string familiyaField;

        private string imyaField;

        private string otchestvoField;

        /// <remarks/>
        [XmlAttributeAttribute("Фамилия")]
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

        /// <remarks/>
        [XmlAttributeAttribute("Имя")]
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

        /// <remarks/>
        [XmlAttributeAttribute("Отчество")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ДоверенностьТипВыданаКому", Namespace = "", IsNullable = false)]
    public class DoverennostTipVidanaKomu
    {
        private FIOTip fIOField;

        private string doljnField;

        private string dopSvedKomuField;

        /// <remarks/>
        [XmlElementAttribute("ФИО")]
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

        /// <remarks/>
        [XmlAttributeAttribute("Должн")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДопСведКому")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ДолжЛисоТип", Namespace = "", IsNullable = false)]
    public class DoljLicoTip
    {
        private FIOTip fIOField;

        private string doljnostField;

        /// <remarks/>
        [XmlElementAttribute("ФИО")]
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

        /// <remarks/>
        [XmlAttributeAttribute("Должность")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокумент", Namespace = "", IsNullable = false)]
    public class FailDokument
    {
        private FailDokumentSvAktI svAktIField;

        private FailDokumentPodpisant podpisantField;

        private FailDokumentKND kNDField;

        private string dataDokField;

        private string vremDokField;

        /// <remarks/>
        [XmlElementAttribute("СвАктИ")]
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

        /// <remarks/>
        [XmlElementAttribute("Подписант")]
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

        /// <remarks/>
        [XmlAttributeAttribute("КНД")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДатаДок")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ВремДок")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументСвАктИ", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktI
    {
        private FailDokumentSvAktIIdAktI idAktIField;

        private FailDokumentSvAktISvAktI svAktIField;

        private FailDokumentSvAktIPrinyal prinyalField;

        private FailDokumentSvAktIInfPol infPolField;

        private FailDokumentSvAktINaimPervDok naimPervDokField;

        /// <remarks/>
        [XmlElementAttribute("ИдАктИ")]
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

        /// <remarks/>
        [XmlElementAttribute("СвАктИ")]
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

        /// <remarks/>
        [XmlElementAttribute("Принял")]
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

        /// <remarks/>
        [XmlElementAttribute("ИнфПол")]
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

        /// <remarks/>
        [XmlAttributeAttribute("НаимПервДок")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументСвАктИИдАктИ", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktIIdAktI
    {
        private string idFailAktIField;

        private string dataDokAktIField;

        private string vremDokAktIField;

        /// <remarks/>
        [XmlAttributeAttribute("ИдФайлАктИ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДатаДокАктИ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ВремДокАктИ")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументСвАктИСвАктИ", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktISvAktI
    {
        private string nomAktField;

        private string dataAktField;

        /// <remarks/>
        [XmlAttributeAttribute("НомАкт")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДатаАкт")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументСвАктИПринял", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktIPrinyal
    {
        private DoljLicoTip podpisZakazField;

        private DoverennostTip doverenZakazField;

        private string dataZakazField;

        private string pretenzField;

        /// <remarks/>
        [XmlElementAttribute("ПодписьЗаказ")]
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

        /// <remarks/>
        [XmlElementAttribute("ДоверенЗаказ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ДатаЗаказ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("Претенз")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументСвАктИИнфПол", Namespace = "", IsNullable = false)]
    public class FailDokumentSvAktIInfPol
    {
        private string tekstInfField;

        private string idFailInfPolField;

        /// <remarks/>
        [XmlAttributeAttribute("ТекстИнф")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ИдФайлИнфПол")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументПодписант", Namespace = "", IsNullable = false)]
    public class FailDokumentPodpisant
    {
        private object itemField;

        /// <remarks/>
        [XmlElementAttribute("ИП", typeof(FailDokumentPodpisantIP))]
        [XmlElementAttribute("ЮЛ", typeof(FailDokumentPodpisantuL))]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументПодписантИП", Namespace = "", IsNullable = false)]
    public class FailDokumentPodpisantIP
    {
        private FIOTip fIOField;

        private string iNNFLField;

        private string svGosRegIPField;

        /// <remarks/>
        [XmlElementAttribute("ФИО")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ИННФЛ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("СвГосРегИП")]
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

    /// <remarks/>
    [Serializable]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументПодписантЮЛ", Namespace = "", IsNullable = false)]
    public class FailDokumentPodpisantuL
    {
        private FIOTip fIOField;

        private string iNNuLField;

        private string doljnField;

        /// <remarks/>
        [XmlElementAttribute("ФИО")]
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

        /// <remarks/>
        [XmlAttributeAttribute("ИННЮЛ")]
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

        /// <remarks/>
        [XmlAttributeAttribute("Должн")]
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
