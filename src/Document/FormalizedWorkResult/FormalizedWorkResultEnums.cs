namespace Jalmevo.Client.Api.Document.FormalizedWorkResult
{
    // Перечисления формата документа о передаче результатов работ (об оказании услуг) (КНД 1175012, ВерсФорм 5.01).

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлВерсФорм")]
    public enum FajlVersForm
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5.01")]
        Item501,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументКНД")]
    public enum FajlDokumentKND
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1175012")]
        Item1175012,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантОблПолн")]
    public enum FajlDokumentPodpisantOblPoln
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантСтатус")]
    public enum FajlDokumentPodpisantStatus
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвДокПРУНаимДокПоФактХЖ")]
    public enum FajlDokumentSvDokPRUNaimDokPoFaktHZh
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Документ о передаче результатов работ (Документ об оказании услуг)")]
        DokumentoperedacherezultatovrabotDokumentobokazaniiuslug,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвДокПРУСодФХЖ1ОписРаботРаботаНалСт")]
    public enum FajlDokumentSvDokPRUSodFHZh1OpisRabotRabotaNalSt
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0%")]
        Item0,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10%")]
        Item10,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18%")]
        Item18,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20%")]
        Item20,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10/110")]
        Item10110,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18/118")]
        Item18118,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20/120")]
        Item20120,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("без НДС")]
        bezNDS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("НДС исчисляется налоговым агентом")]
        NDSischisljaetsjaNalogovymAgentom,
    }
}
