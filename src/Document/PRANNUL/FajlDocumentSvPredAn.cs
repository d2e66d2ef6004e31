namespace Jalmevo.Client.Api.Document.PRANNUL {
    using System.Xml.Serialization;

// Типы формата предложения об аннулировании (ВерсФорм 1.01), которых не было в Jalmevo.Client.ApiAux.xsd.cs.

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("ФайлВерсФорм")]
public enum FajlVersForm {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1.01")]
    Item101,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class FajlDocumentSvPredAn {
    
    private FajlDocumentSvPredAnSvedAnFajl svedAnFajlField;
    
    private string tekstPredAnField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("СведАнФайл")]
    public FajlDocumentSvPredAnSvedAnFajl SvedAnFajl {
        get {
            return this.svedAnFajlField;
        }
        set {
            this.svedAnFajlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ТекстПредАн")]
    public string TekstPredAn {
        get {
            return this.tekstPredAnField;
        }
        set {
            this.tekstPredAnField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class FajlDocumentSvPredAnSvedAnFajl {
    
    private string[] eCPAnFailField;
    
    private string imjaAnFailaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ЭЦПАнФайл")]
    public string[] ECPAnFail {
        get {
            return this.eCPAnFailField;
        }
        set {
            this.eCPAnFailField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ИмяАнФайла")]
    public string ImjaAnFaila {
        get {
            return this.imjaAnFailaField;
        }
        set {
            this.imjaAnFailaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PodpisantTip {
    
    private FIOTip fIOField;
    
    private string dolzhnostField;
    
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
    public string Dolzhnost {
        get {
            return this.dolzhnostField;
        }
        set {
            this.dolzhnostField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class JuLTip {
    
    private string naimOrgField;
    
    private string iNNJuLField;
    
    private string kPPField;
    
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
    public string INNJuL {
        get {
            return this.iNNJuLField;
        }
        set {
            this.iNNJuLField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FIOTip {
    
    private string familijaField;
    
    private string imjaField;
    
    private string otchestvoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
    public string Familija {
        get {
            return this.familijaField;
        }
        set {
            this.familijaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
    public string Imja {
        get {
            return this.imjaField;
        }
        set {
            this.imjaField = value;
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
}

// CancellationOfferConverter imports this namespace; the format's named types (…Tip) stand in the namespace above, beside UchastJeDOTip and FLTip.
namespace Jalmevo.Client.Api.Document.PRANNUL.Types {
}
