using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115126
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlInfPokKND
    {

        [XmlEnum("1115126")]
        Item1115126,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    public enum FajlVersForm
    {

        [XmlEnum("5.01")]
        Item501,

        [XmlEnum("5.02")]
        Item502,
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

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,
    }
}
