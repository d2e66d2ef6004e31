namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FailVersForm
    {

        /// <remarks/>
        [XmlEnum("5.01")]
        Item501,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКНД")]
    public enum FailDokumentKND
    {

        /// <remarks/>
        [XmlEnum("1175005")]
        Item1175005,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвТНПНаимПервДок")]
    public enum FailDokumentSvTNPNaimPervDok
    {

        /// <remarks/>
        [XmlEnum("Товарная накладная")]
        Tovarnayanakladnaya,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвТНПНомФорм")]
    public enum FailDokumentSvTNPNomForm
    {

        /// <remarks/>
        [XmlEnum("ТОРГ-12")]
        TORG12,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвТНПОКУДПервДок")]
    public enum FailDokumentSvTNPOKUDPervDok
    {

        /// <remarks/>
        [XmlEnum("0330212")]
        Item0330212,
    }
}
