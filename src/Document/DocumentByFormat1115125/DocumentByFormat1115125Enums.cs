using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115125
{
    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлДокументТаблСчФактСведТовНалСт")]
    public enum FajlDokumentTablSchFaktSvedTovNalSt
    {
        [XmlEnum("0%")]
        Item0,

        [XmlEnum("10%")]
        Item10,

        [XmlEnum("18%")]
        Item18,

        [XmlEnum("20%")]
        Item20,

        [XmlEnum("10/110")]
        Item10110,

        [XmlEnum("18/118")]
        Item18118,

        [XmlEnum("20/120")]
        Item20120,

        [XmlEnum("без НДС")]
        bezNDS,

        [XmlEnum("НДС исчисляется налоговым агентом")]
        NDSischisljaetsjaNalogovymAgentom,
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлДокументСвСчФактГрузОтпрОнЖе")]
    public enum FajlDokumentSvSchFaktGruzOtOnZhe
    {

        [XmlEnum("он же")]
        onzhe,
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлДокументТаблСчФактСведТовДопСведТовПрТовРаб")]
    public enum FajlDokumentTablSchFaktSvedTovDopSvedTovPrTovRab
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
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлДокументПодписантОблПолн")]
    public enum FajlDokumentPodpisantOblPoln
    {
        [XmlEnum("0")]
        Item0,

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
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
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
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("СумНДСТипБезНДС")]
    public enum SumNDSTipBezNDS
    {

        [XmlEnum("без НДС")]
        bezNDS,
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("СумАкцизТипБезАкциз")]
    public enum SumAkcizTipBezAkciz
    {

        [XmlEnum("без акциза")]
        bezakciza,
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлДокументКнд")]
    public enum FajlDokumentKND
    {

        [XmlEnum("1115125")]
        Item1115125,
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлДокументФункция")]
    public enum FajlDokumentFunkcija
    {

        [XmlEnum("СЧФ")]
        SChF,

        [XmlEnum("СЧФДОП")]
        SChFDOP,

        [XmlEnum("ДОП")]
        DOP,
    }

    [Serializable()]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlRoot("ФайлВерсФорм")]
    public enum FajlVersForm
    {

        [XmlEnum("5.01")]
        Item501,

        [XmlEnum("5.02")]
        Item502,
    }
}
