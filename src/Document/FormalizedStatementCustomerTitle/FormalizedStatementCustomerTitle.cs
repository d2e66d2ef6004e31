using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.Client.Api.Utils;
using System.Xml;
using System.IO;
using System.Text;

namespace Jalmevo.Client.Api.Document.FormalizedStatementCustomerTitle
{
    /// <summary>
    /// Формализованное уведомление получателя о получении электронного документа/уведомления об уточнении и (или) формализованного извещения - подтверждения даты отправки и (или) формализованного извещения - подтверждения даты представления налоговой декларации (расчета) - формат 5.03
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public class FormalizedStatementCustomerTitle : IFileData
    {

        private FailSvUchDokObor svUchDokOborField;

        private FailDokument dokumentField;

        private string idFailField;

        private string versProgField;

        private FailVersForm versFormField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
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
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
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
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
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
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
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
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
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
            get { return Utils.Extensions.SerializeToXmlBytes(this); }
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
                    var ser = new XmlSerializer(typeof (FormalizedStatementCustomerTitle));
                    return (FormalizedStatementCustomerTitle) ser.Deserialize(xr);
                }
            }
        }


    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОбор", Namespace="", IsNullable=false)]
    public class FailSvUchDokObor {
        
        private FailSvUchDokOborSvOEDOtpr svOEDOtprFieldSf;
        
        private string idOtprField;

        private string idPokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпрСФ")]
        public FailSvUchDokOborSvOEDOtpr SvOEDOtprSf {
            get {
                return this.svOEDOtprFieldSf;
            }
            set {
                this.svOEDOtprFieldSf = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
        public string IdOtpr {
            get {
                return this.idOtprField;
            }
            set {
                this.idOtprField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдПок")]
        public string IdPok {
            get {
                return this.idPokField;
            }
            set {
                this.idPokField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр", Namespace="", IsNullable=false)]
    public class FailSvUchDokOborSvOEDOtpr {
        
        private string naimOrgField;
        
        private string iNNuLField;
        
        private string _idEdoSfFieldSf;
        
       
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string NaimOrg {
            get {
                return this.naimOrgField;
            }
            set {
                this.naimOrgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNuL {
            get {
                return this.iNNuLField;
            }
            set {
                this.iNNuLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДОСФ")]
        public string IdEDOSf {
            get {
                return this._idEdoSfFieldSf;
            }
            set {
                this._idEdoSfFieldSf = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТип", Namespace="", IsNullable=false)]
    public class DoverennostTip {
        
        private DoverennostTipVidanaKem vidanaKemField;
        
        private DoverennostTipVidanaKomu vidanaKomuField;
        
        private string nomDoverenField;
        
        private string dataDoverenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКем")]
        public DoverennostTipVidanaKem VidanaKem {
            get {
                return this.vidanaKemField;
            }
            set {
                this.vidanaKemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ВыданаКому")]
        public DoverennostTipVidanaKomu VidanaKomu {
            get {
                return this.vidanaKomuField;
            }
            set {
                this.vidanaKomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомДоверен")]
        public string NomDoveren {
            get {
                return this.nomDoverenField;
            }
            set {
                this.nomDoverenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДоверен")]
        public string DataDoveren {
            get {
                return this.dataDoverenField;
            }
            set {
                this.dataDoverenField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКем", Namespace="", IsNullable=false)]
    public partial class DoverennostTipVidanaKem {
        
        private FIOTip fIOField;
        
        private string naimOrgKemField;
        
        private string doljnKemField;
        
        private string dopSvedKemField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОргКем")]
        public string NaimOrgKem {
            get {
                return this.naimOrgKemField;
            }
            set {
                this.naimOrgKemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДолжнКем")]
        public string DoljnKem {
            get {
                return this.doljnKemField;
            }
            set {
                this.doljnKemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКем")]
        public string DopSvedKem {
            get {
                return this.dopSvedKemField;
            }
            set {
                this.dopSvedKemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип", Namespace="", IsNullable=false)]
    public partial class FIOTip {
        
        private string familiyaField;
        
        private string imyaField;
        
        private string otchestvoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string Familiya {
            get {
                return this.familiyaField;
            }
            set {
                this.familiyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string Imya {
            get {
                return this.imyaField;
            }
            set {
                this.imyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string Otchestvo {
            get {
                return this.otchestvoField;
            }
            set {
                this.otchestvoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТипВыданаКому", Namespace="", IsNullable=false)]
    public partial class DoverennostTipVidanaKomu {
        
        private FIOTip fIOField;
        
        private string doljnField;
        
        private string dopSvedKomuField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Doljn {
            get {
                return this.doljnField;
            }
            set {
                this.doljnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДопСведКому")]
        public string DopSvedKomu {
            get {
                return this.dopSvedKomuField;
            }
            set {
                this.dopSvedKomuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ДолжЛисоТип", Namespace="", IsNullable=false)]
    public partial class DoljLicoTip {
        
        private FIOTip fIOField;
        
        private string doljnostField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("Должность")]
        public string Doljnost {
            get {
                return this.doljnostField;
            }
            set {
                this.doljnostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокумент", Namespace="", IsNullable=false)]
    public partial class FailDokument {
        
        private FailDokumentSvAktI svAktIField;
        
        private FailDokumentPodpisant podpisantField;
        
        private FailDokumentKND kNDField;
        
        private string dataDokField;
        
        private string vremDokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
        public FailDokumentSvAktI SvAktI {
            get {
                return this.svAktIField;
            }
            set {
                this.svAktIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public FailDokumentPodpisant Podpisant {
            get {
                return this.podpisantField;
            }
            set {
                this.podpisantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public FailDokumentKND KND {
            get {
                return this.kNDField;
            }
            set {
                this.kNDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДок")]
        public string DataDok {
            get {
                return this.dataDokField;
            }
            set {
                this.dataDokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДок")]
        public string VremDok {
            get {
                return this.vremDokField;
            }
            set {
                this.vremDokField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИ", Namespace="", IsNullable=false)]
    public partial class FailDokumentSvAktI {
        
        private FailDokumentSvAktIIdAktI idAktIField;
        
        private FailDokumentSvAktISvAktI svAktIField;
        
        private FailDokumentSvAktIPrinyal prinyalField;
        
        private FailDokumentSvAktIInfPol infPolField;
        
        private FailDokumentSvAktINaimPervDok naimPervDokField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдАктИ")]
        public FailDokumentSvAktIIdAktI IdAktI {
            get {
                return this.idAktIField;
            }
            set {
                this.idAktIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвАктИ")]
        public FailDokumentSvAktISvAktI SvAktI {
            get {
                return this.svAktIField;
            }
            set {
                this.svAktIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Принял")]
        public FailDokumentSvAktIPrinyal Prinyal {
            get {
                return this.prinyalField;
            }
            set {
                this.prinyalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public FailDokumentSvAktIInfPol InfPol {
            get {
                return this.infPolField;
            }
            set {
                this.infPolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимПервДок")]
        public FailDokumentSvAktINaimPervDok NaimPervDok {
            get {
                return this.naimPervDokField;
            }
            set {
                this.naimPervDokField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИИдАктИ", Namespace="", IsNullable=false)]
    public partial class FailDokumentSvAktIIdAktI {
        
        private string idFailAktIField;
        
        private string dataDokAktIField;
        
        private string vremDokAktIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлАктИ")]
        public string IdFailAktI {
            get {
                return this.idFailAktIField;
            }
            set {
                this.idFailAktIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаДокАктИ")]
        public string DataDokAktI {
            get {
                return this.dataDokAktIField;
            }
            set {
                this.dataDokAktIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВремДокАктИ")]
        public string VremDokAktI {
            get {
                return this.vremDokAktIField;
            }
            set {
                this.vremDokAktIField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИСвАктИ", Namespace="", IsNullable=false)]
    public partial class FailDokumentSvAktISvAktI {
        
        private string nomAktField;
        
        private string dataAktField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НомАкт")]
        public string NomAkt {
            get {
                return this.nomAktField;
            }
            set {
                this.nomAktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаАкт")]
        public string DataAkt {
            get {
                return this.dataAktField;
            }
            set {
                this.dataAktField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИПринял", Namespace="", IsNullable=false)]
    public partial class FailDokumentSvAktIPrinyal {
        
        private DoljLicoTip podpisZakazField;
        
        private DoverennostTip doverenZakazField;
        
        private string dataZakazField;
        
        private string pretenzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ПодписьЗаказ")]
        public DoljLicoTip PodpisZakaz {
            get {
                return this.podpisZakazField;
            }
            set {
                this.podpisZakazField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДоверенЗаказ")]
        public DoverennostTip DoverenZakaz {
            get {
                return this.doverenZakazField;
            }
            set {
                this.doverenZakazField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаЗаказ")]
        public string DataZakaz {
            get {
                return this.dataZakazField;
            }
            set {
                this.dataZakazField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Претенз")]
        public string Pretenz {
            get {
                return this.pretenzField;
            }
            set {
                this.pretenzField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвАктИИнфПол", Namespace="", IsNullable=false)]
    public partial class FailDokumentSvAktIInfPol {
        
        private string tekstInfField;
        
        private string idFailInfPolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ТекстИнф")]
        public string TekstInf {
            get {
                return this.tekstInfField;
            }
            set {
                this.tekstInfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string IdFailInfPol {
            get {
                return this.idFailInfPolField;
            }
            set {
                this.idFailInfPolField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант", Namespace="", IsNullable=false)]
    public partial class FailDokumentPodpisant {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(FailDokumentPodpisantIP))]
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(FailDokumentPodpisantuL))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП", Namespace="", IsNullable=false)]
    public partial class FailDokumentPodpisantIP {
        
        private FIOTip fIOField;
        
        private string iNNFLField;
        
        private string svGosRegIPField;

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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ", Namespace="", IsNullable=false)]
    public partial class FailDokumentPodpisantuL {
        
        private FIOTip fIOField;
        
        private string iNNuLField;
        
        private string doljnField;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string INNuL {
            get {
                return this.iNNuLField;
            }
            set {
                this.iNNuLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Doljn {
            get {
                return this.doljnField;
            }
            set {
                this.doljnField = value;
            }
        }
    }
 
}
