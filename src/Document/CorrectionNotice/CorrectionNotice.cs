using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.Client.Api.Utils;
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Text;
namespace Jalmevo.Client.Api.Document.CorrectionNotice
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
public partial class CorrectionNotice : IFileData
{
    public string Name
    {
        get
        {
            return string.Format("{0}.xml", IdFail);
        }
    }

    public byte[] Image { get { return this.SerializeToXmlBytes(); } }

    public Encoding Encoding { get { return Encoding.GetEncoding(1251); } }

    public static CorrectionNotice Deserialize(byte[] data)
    {
        using (var mem = new MemoryStream(data))
        using (var reader = new XmlTextReader(mem))
        {
            reader.Namespaces = false;
            reader.DtdProcessing = DtdProcessing.Prohibit;
            var ser = new XmlSerializer(typeof(CorrectionNotice));
            return (CorrectionNotice)ser.Deserialize(reader);
        }
    }
}
public partial class CorrectionNotice {
    private FailDokument dokumentField;
    
    private string idFailField;
    
    private string versProgField;
    
    private FailVersForm versFormField;

    [System.Xml.Serialization.XmlElementAttribute("Документ")]
    public FailDokument Dokument {
        get {
            return this.dokumentField;
        }
        set {
            this.dokumentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
    public string IdFail {
        get {
            return this.idFailField;
        }
        set {
            this.idFailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
    public string VersProg {
        get {
            return this.versProgField;
        }
        set {
            this.versProgField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
    public FailVersForm VersForm {
        get {
            return this.versFormField;
        }
        set {
            this.versFormField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("Документ")]
public partial class FailDokument {
    
    private SvUchastEDO uchastEDOField;
    
    private FailDokumentSvUvedUtoch svUvedUtochField;
    
    private SvUchastEDO otprDokField;
    
    private FailDokumentPodpisant podpisantField;
    
    private FailDokumentKND kNDField;

    [System.Xml.Serialization.XmlElementAttribute("УчастЭДО")]
    public SvUchastEDO UchastEDO {
        get {
            return this.uchastEDOField;
        }
        set {
            this.uchastEDOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("СвУведУточ")]
    public FailDokumentSvUvedUtoch SvUvedUtoch {
        get {
            return this.svUvedUtochField;
        }
        set {
            this.svUvedUtochField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ОтпрДок")]
    public SvUchastEDO OtprDok {
        get {
            return this.otprDokField;
        }
        set {
            this.otprDokField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Подписант")]
    public FailDokumentPodpisant Podpisant {
        get {
            return this.podpisantField;
        }
        set {
            this.podpisantField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
    public FailDokumentKND KND {
        get {
            return this.kNDField;
        }
        set {
            this.kNDField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("СвУчастЭДО")]
public partial class SvUchastEDO {
    
    private object itemField;
    
    private string idUchastEDOField;
    
    [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(SvUchastEDOIP))]
    [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(SvUchastEDOuL))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИдУчастЭДО")]
    public string IdUchastEDO {
        get {
            return this.idUchastEDOField;
        }
        set {
            this.idUchastEDOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("СвУчастЭДОИП")]
public partial class SvUchastEDOIP {
    
    private FIOTip fIOField;
    
    private string iNNFLField;
    
    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIOTip FIO {
        get {
            return this.fIOField;
        }
        set {
            this.fIOField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
    public string INNFL {
        get {
            return this.iNNFLField;
        }
        set {
            this.iNNFLField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("ФИОТип")]
public partial class FIOTip {
    
    private string familiyaField;
    
    private string imyaField;

    private string otchestvoField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
    public string Familiya {
        get {
            return this.familiyaField;
        }
        set {
            this.familiyaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
    public string Imya {
        get {
            return this.imyaField;
        }
        set {
            this.imyaField = value;
        }
    }
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("СвУчастЭДОЮЛ")]
public partial class SvUchastEDOuL {
    
    private string naimOrgField;
    
    private string iNNuLField;

    private string kPPField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
    public string NaimOrg {
        get {
            return this.naimOrgField;
        }
        set {
            this.naimOrgField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
    public string INNuL {
        get {
            return this.iNNuLField;
        }
        set {
            this.iNNuLField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
    public string KPP {
        get {
            return this.kPPField;
        }
        set {
            this.kPPField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвУведУточ")]
public partial class FailDokumentSvUvedUtoch {
    
    private FailDokumentSvUvedUtochSvedPolFail svedPolFailField;
    
    private string tekstUvedUtochField;

    private FailDokumentSvUvedUtochDanPoluchDok danPoluchDokField;

    private string dataPolField;

    private string vremyaPolField;
    
    [System.Xml.Serialization.XmlElementAttribute("СведПолФайл")]
    public FailDokumentSvUvedUtochSvedPolFail SvedPolFail {
        get {
            return this.svedPolFailField;
        }
        set {
            this.svedPolFailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ТекстУведУточ")]
    public string TekstUvedUtoch {
        get {
            return this.tekstUvedUtochField;
        }
        set {
            this.tekstUvedUtochField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ДанПолучДок")]
    public FailDokumentSvUvedUtochDanPoluchDok DanPoluchDok {
        get {
            return this.danPoluchDokField;
        }
        set {
            this.danPoluchDokField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаПол")]
    public string DataPol {
        get {
            return this.dataPolField;
        }
        set {
            this.dataPolField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ВремяПол")]
    public string VremyaPol {
        get {
            return this.vremyaPolField;
        }
        set {
            this.vremyaPolField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвУведУточСведПолФайл")]
public partial class FailDokumentSvUvedUtochSvedPolFail {
    
    private string eCPPolFailField;
    
    private string imyaPostFailaField;

    [System.Xml.Serialization.XmlElementAttribute("ЭЦППолФайл")]
    public string ECPPolFail {
        get {
            return this.eCPPolFailField;
        }
        set {
            this.eCPPolFailField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ИмяПостФайла")]
    public string ImyaPostFaila {
        get {
            return this.imyaPostFailaField;
        }
        set {
            this.imyaPostFailaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвУведУточДанПолучДок")]
public partial class FailDokumentSvUvedUtochDanPoluchDok {
    
    private string naimDokField;
    
    private string nomSFField;
    
    private string dataSFField;
    
    private string nomIsprSFField;
    
    private string dataIsprSFField;
    
    private string nomKSFField;
    
    private string dataKSFField;
    
    private string nomIsprKSFField;
    
    private string dataIsprKSFField;
    
    [System.Xml.Serialization.XmlAttributeAttribute("НаимДок")]
    public string NaimDok {
        get {
            return this.naimDokField;
        }
        set {
            this.naimDokField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомСФ")]
    public string NomSF {
        get {
            return this.nomSFField;
        }
        set {
            this.nomSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаСФ")]
    public string DataSF {
        get {
            return this.dataSFField;
        }
        set {
            this.dataSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСФ")]
    public string NomIsprSF {
        get {
            return this.nomIsprSFField;
        }
        set {
            this.nomIsprSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСФ")]
    public string DataIsprSF {
        get {
            return this.dataIsprSFField;
        }
        set {
            this.dataIsprSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомКСФ")]
    public string NomKSF {
        get {
            return this.nomKSFField;
        }
        set {
            this.nomKSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаКСФ")]
    public string DataKSF {
        get {
            return this.dataKSFField;
        }
        set {
            this.dataKSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("НомИспрКСФ")]
    public string NomIsprKSF {
        get {
            return this.nomIsprKSFField;
        }
        set {
            this.nomIsprKSFField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрКСФ")]
    public string DataIsprKSF {
        get {
            return this.dataIsprKSFField;
        }
        set {
            this.dataIsprKSFField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
public partial class FailDokumentPodpisant {
    
    private FIOTip fIOField;
    
    private string doljnostField;

    [System.Xml.Serialization.XmlElementAttribute("ФИО")]
    public FIOTip FIO {
        get {
            return this.fIOField;
        }
        set {
            this.fIOField = value;
        }
    }
    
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
}
