using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115127
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументПодписантОблПолн")]
    public enum FajlDokumentPodpisantOblPoln
    {

        [XmlEnum("0")]
        Item0,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("6")]
        Item6,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументПодписантСтатус")]
    public enum FajlDokumentPodpisantStatus
    {

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумНДСТипБезНДС")]
    public enum SumNDSTipBezNDS
    {

        [XmlEnum("без НДС")]
        bezNDS,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумАкцизТипБезАкциз")]
    public enum SumAkcizTipBezAkciz
    {

        [XmlEnum("без акциза")]
        bezakciza,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКНД")]
    public enum FajlDokumentKND
    {

        [XmlEnum("1115127")]
        Item1115127,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументФункция")]
    public enum FajlDokumentFunkcija
    {

        [XmlEnum("КСЧФ")]
        KSChF,

        [XmlEnum("КСЧФДИС")]
        KSChFDIS,

        [XmlEnum("ДИС")]
        DIS,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {

        [XmlEnum("СумУвел")]
        SumUvel,

        [XmlEnum("СумУм")]
        SumUm,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FajlVersForm
    {

        [XmlEnum("5.01")]
        Item501,

        [XmlEnum("5.02")]
        Item502,
    }
}
