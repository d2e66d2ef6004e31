namespace Jalmevo.Client.Api.Document.CorrectiveInvoice_5_01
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
        [XmlEnum("5.01")]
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
    [XmlType(AnonymousType = true)]
    public enum TaxRateType
    {

        /// <remarks/>
        [XmlEnum("процент")]
        Percent,

        /// <remarks/>
        [XmlEnum("дробь")]
        Fraction,

        /// <remarks/>
        [XmlEnum("текст")]
        Text,
    }
}
