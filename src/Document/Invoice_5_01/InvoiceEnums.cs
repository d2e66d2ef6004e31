using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКНД")]
    public enum Knd
    {
        [XmlEnum("1115101")]
        Item1115101,
    }

    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FormatVersion
    {
        [XmlEnum("5.01")]
        Item501,
    }

    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактГрузОтпрОнЖе")]
    public enum HimSelf
    {
        [XmlEnum("он же")]
        onzhe,
    }

    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum TaxRateEnum
    {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("10")]
        Item10,
        [XmlEnum("18")]
        Item18,
        [XmlEnum("20")]
        Item20,
        [XmlEnum("10/110")]
        Item10110,
        [XmlEnum("18/118")]
        Item18118,
        [XmlEnum("без НДС")]
        WithoutVAT,
    }

    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [Serializable]
    [XmlType(AnonymousType = true)]
    public enum TaxRateTypeEnum
    {
        [XmlEnum("процент")]
        Percent,
        [XmlEnum("дробь")]
        Fraction,
        [XmlEnum("текст")]
        Text,
    }
}
