namespace Jalmevo.Client.Api.Document.PRANNUL {
    using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute("Файл", Namespace="", IsNullable=false)]
public class Fajl {
    
    private FajlDocument documentField;
    
    private string idFajlField;
    
    private string versProgField;
    
    private FajlVersForm versFormField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Документ")]
    public FajlDocument Document {
        get {
            return this.documentField;
        }
        set {
            this.documentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
    public string IdFajl {
        get {
            return this.idFajlField;
        }
        set {
            this.idFajlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
    public string VersProg {
        get {
            return this.versProgField;
        }
        set {
            this.versProgField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
    public FajlVersForm VersForm {
        get {
            return this.versFormField;
        }
        set {
            this.versFormField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class FajlDocument {
    
    private UchastJeDOTip uchastJeDOField;
    
    private FajlDocumentSvPredAn svPredAnField;
    
    private UchastJeDOTip naprPredAnField;
    
    private PodpisantTip podpisantField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("УчастЭДО")]
    public UchastJeDOTip UchastJeDO {
        get {
            return this.uchastJeDOField;
        }
        set {
            this.uchastJeDOField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("СвПредАн")]
    public FajlDocumentSvPredAn SvPredAn {
        get {
            return this.svPredAnField;
        }
        set {
            this.svPredAnField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("НапрПредАн")]
    public UchastJeDOTip NaprPredAn {
        get {
            return this.naprPredAnField;
        }
        set {
            this.naprPredAnField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Подписант")]
    public PodpisantTip Podpisant {
        get {
            return this.podpisantField;
        }
        set {
            this.podpisantField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class UchastJeDOTip {
    
    private object itemField;
    
    private string idUchastJeDOField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(FLTip))]
    [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(JuLTip))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("ИдУчастЭДО")]
    public string IdUchastJeDO {
        get {
            return this.idUchastJeDOField;
        }
        set {
            this.idUchastJeDOField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FLTip {
    
    private FIOTip fIOField;
    
    private string iNNFLField;
    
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
}
}
