namespace Jalmevo.Client.Api.Document.FormalizedStatementCustomerTitle_5_01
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
        [XmlEnum("1175007")]
        Item1175007,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвАктИНаимПервДок")]
    public enum FailDokumentSvAktINaimPervDok
    {

        /// <remarks/>
        [XmlEnum("Акт о выполнении работ (оказании услуг)")]
        Aktovipolneniirabotokazaniiuslug,
    }
}
