using System.Xml.Serialization;
namespace Jalmevo.Client.Api.Document.DocumentByFormat1115127
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
public partial class Fajl
{
    private FajlSvUchDokObor svUchDokOborField;

    private FajlDokument dokumentField;

    private string idFajlField;

    private FajlVersForm versFormField;

    private string versProgField;

    [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
    public FajlSvUchDokObor SvUchDokObor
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

    [System.Xml.Serialization.XmlElementAttribute("Документ")]
    public FajlDokument Dokument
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

    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
    public string IdFajl
    {
        get
        {
            return this.idFajlField;
        }
        set
        {
            this.idFajlField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
    public FajlVersForm VersForm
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
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public partial class FajlSvUchDokObor
{

    private FajlSvUchDokOborSvOJeDOtpr svOJeDOtprField;

    private string idOtprField;

    private string idPolField;

    [System.Xml.Serialization.XmlElementAttribute("СвОЭДОтпр")]
    public FajlSvUchDokOborSvOJeDOtpr SvOJeDOtpr
    {
        get
        {
            return this.svOJeDOtprField;
        }
        set
        {
            this.svOJeDOtprField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute("ИдОтпр")]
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

    [System.Xml.Serialization.XmlAttributeAttribute("ИдПол")]
    public string IdPol
    {
        get
        {
            return this.idPolField;
        }
        set
        {
            this.idPolField = value;
        }
    }
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public partial class FajlSvUchDokOborSvOJeDOtpr
{

    private string naimOrgField;

    private string iNNJuLField;

    private string idJeDOField;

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

    [System.Xml.Serialization.XmlAttributeAttribute("ИдЭДО")]
    public string IdJeDO
    {
        get
        {
            return this.idJeDOField;
        }
        set
        {
            this.idJeDOField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("СумНДСТип")]
public partial class SumNDSTip
{
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(SumNDSTipBezNDS))]
    [System.Xml.Serialization.XmlElementAttribute("СумНДС", typeof(decimal))]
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
[System.Xml.Serialization.XmlRootAttribute("РазнСумНалТип")]
public partial class RaznSumNalTip
{

    private decimal itemField;

    private ItemChoiceType itemElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("СумУвел", typeof(decimal))]
    [System.Xml.Serialization.XmlElementAttribute("СумУм", typeof(decimal))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public decimal Item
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

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
}
}
