using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115132
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokKND
    {

        [XmlEnum("1115132")]
        Item1115132,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlVersForm
    {

        [XmlEnum("5.01")]
        Item501,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokInfPokGosZakKaznInfSvedDenObyazVidSredstv
    {

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,

        [XmlEnum("5")]
        Item5,

        [XmlEnum("6")]
        Item6,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokInfPokGosZakKaznVidPlat
    {

        [XmlEnum("0")]
        Item0,
        [XmlEnum("4")]
        Item4,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokSodFHZH4SvPrinKodSodOperKodItoga
    {

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokSodFHZH4SvPrinKodSodOperVidDokRaskh
    {

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokPodpisantOblPoln
    {

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokPodpisantStatus
    {

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,

        [XmlEnum("5")]
        Item5,

        [XmlEnum("6")]
        Item6,
    }
}
