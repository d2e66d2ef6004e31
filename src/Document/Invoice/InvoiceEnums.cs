namespace Jalmevo.Client.Api.Document.Invoice
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКНД")]
    public enum Knd
    {

        /// <remarks/>
        [XmlEnum("1115101")]
        Item1115101,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FormatVersion
    {

        /// <remarks/>
        [XmlEnum("5.02")]
        Item502,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактГрузОтпрОнЖе")]
    public enum HimSelf
    {

        /// <remarks/>
        [XmlEnum("он же")]
        onzhe,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактСведТовНалСт")]
    public enum TaxRateEnum
    {

        /// <remarks/>
        [XmlEnum("0%")]
        Item0,

        /// <remarks/>
        [XmlEnum("10%")]
        Item10,

        /// <remarks/>
        [XmlEnum("18%")]
        Item18,

        /// <remarks/>
        [XmlEnum("20%")]
        Item20,

        /// <remarks/>
        [XmlEnum("10/110")]
        Item10110,

        /// <remarks/>
        [XmlEnum("18/118")]
        Item18118,

        /// <remarks/>
        [XmlEnum("20/120")]
        Item20120,

        /// <remarks/>
        [XmlEnum("без НДС")]
        BezNds,

        /// <remarks/>
        [XmlEnum("НДС исчисляется налоговым агентом")]
        NdsIschisljaetsjaNalogovymAgentom,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумАкцизТипБезАкциз")]
    public enum SumAkcizTipBezAkciz
    {

        /// <remarks/>
        [XmlEnum("без акциза")]
        bezAkciza,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумНДСТипБезНДС")]
    public enum SumNDSTipBezNDS
    {

        /// <remarks/>
        [XmlEnum("без НДС")]
        bezNds,
    }
}
