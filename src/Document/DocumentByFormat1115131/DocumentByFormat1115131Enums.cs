using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.DocumentByFormat1115131
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумНДСТипДефНДС")]
    public enum SumNDSTipDefNDS
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FajlVersForm
    {

        [XmlEnum("5.01")]
        Item501,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактИспрСчФДефНомИспрСчФ")]
    public enum FajlDokumentSvSchFaktIsprSchFDefNomIsprSchF
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактИспрСчФДефДатаИспрСчФ")]
    public enum FajlDokumentSvSchFaktIsprSchFDefDataIsprSchF
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактДопСвФХЖ1ОбстФормСЧФ")]
    public enum FajlDokumentSvSchFaktDopSvFHZh1ObstFormSChF
    {

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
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
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактГрузОтпрОнЖе")]
    public enum FajlDokumentSvSchFaktGruzOtOnZhe
    {

        [XmlEnum("он же")]
        onzhe,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактВсегоОплДефСтТовУчНалВсего")]
    public enum FajlDokumentTablSchFaktVsegoOplDefStTovUchNalVsego
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактСведТовДефОКЕИ_Тов")]
    public enum FajlDokumentTablSchFaktSvedTovDefOKEI_Tov
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактСведТовДефСтТовУчНал")]
    public enum FajlDokumentTablSchFaktSvedTovDefStTovUchNal
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактСведТовСвТДДефКодПроисх")]
    public enum FajlDokumentTablSchFaktSvedTovSvTDDefKodProish
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(IncludeInSchema = false)]
    public enum ItemsChoiceType
    {

        [XmlEnum("КИЗ")]
        KIZ,

        [XmlEnum("НомУпак")]
        NomUpak,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумАкцизТипБезАкциз")]
    public enum SumAkcizTipBezAkciz
    {

        [XmlEnum("без акциза")]
        bezakciza,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СумНДСТипБезНДС")]
    public enum SumNDSTipBezNDS
    {

        [XmlEnum("без НДС")]
        bezNDS,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("СвИПТипДефИННФЛ")]
    public enum SvIPTipDefINNFL
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("УчастникТипИдСвСвЮЛУчДефИННЮЛ")]
    public enum UchastnikTipIdSvSvJuLUchDefINNJuL
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("УчастникТипИдСвСвЮЛУчДефКПП")]
    public enum UchastnikTipIdSvSvJuLUchDefKPP
    {

        [XmlEnum("-")]
        Item,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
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
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКнд")]
    public enum FajlDokumentKND
    {

        [XmlEnum("1115131")]
        Item1115131,
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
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
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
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
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.2558.0")]
    [XmlType(AnonymousType = true)]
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
}
