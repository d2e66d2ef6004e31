namespace Jalmevo.Client.Api.Document.CorrectionNotice
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКНД")]
    public enum FailDokumentKND
    {

        /// <remarks/>
        [XmlEnum("1115113")]
        Item1115113,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FailVersForm
    {

        /// <remarks/>
        [XmlEnum("1.02")]
        Item102,
    }
}
