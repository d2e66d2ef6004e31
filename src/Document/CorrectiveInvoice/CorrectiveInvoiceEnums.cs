namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum DocumentKnd
    {

        /// <remarks/>
        [XmlEnum("1115108")]
        Item1115108,
    }

    /// <remarks/>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum FormatVersion
    {

        /// <remarks/>
        [XmlEnum("5.02")]
        Item501,
    }

    /// <remarks/>
    [Serializable]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {

        /// <remarks/>
        СумУвел,

        /// <remarks/>
        СумУм,
    }

    /// <remarks/>
    [Serializable]
    [XmlRoot("ФайлДокументТаблКСчФСведТовНалСтДо")]
    [XmlType(AnonymousType = true)]
    public enum NalStavka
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
    [Serializable]
    [XmlRoot("СумАкцизТипБезАкциз")]
    [XmlType(AnonymousType = true)]
    public enum SumAkcizTipBezAkciz
    {

        /// <remarks/>
        [XmlEnum("без акциза")]
        безакциза,
    }

    /// <remarks/>
    [Serializable]
    [XmlRoot("СумНДСТипБезНДС")]
    [XmlType(AnonymousType = true)]
    public enum SumNDSTipBezNDS
    {

        /// <remarks/>
        [XmlEnum("без НДС")]
        безНДС,
    }
}
