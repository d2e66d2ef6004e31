namespace Jalmevo.Client.Api.Document.FormalizedConsigment
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Код формы по КНД ("КНД")
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументКНД")]
    public enum Knd
    {

        /// <remarks/>
        [XmlEnum("1175004")]
        Item1175004,
    }

    /// <summary>
    /// Наименование первичного документа ("НаимПервДок")
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвТНОНаимПервДок")]
    public enum PrimaryDocument
    {

        /// <remarks/>
        [XmlEnum("Товарная накладная")]
        Torg,
    }

    /// <summary>
    /// Код формы первичного документа по ОКУД ("ОКУДПервДок")
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвТНООКУДПервДок")]
    public enum PrimaryDocumentForm
    {

        /// <remarks/>
        [XmlEnum("0330212")]
        Item0330212,
    }

    /// <summary>
    /// Номер первичной учетной формы ("НомФорм")
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвТНОНомФорм")]
    public enum PrimaryDocumentFormNumber
    {

        /// <remarks/>
        [XmlEnum("ТОРГ-12")]
        Torg12,
    }
}
