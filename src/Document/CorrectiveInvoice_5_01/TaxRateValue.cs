/*
 * Maps each tax rate text in the XML to an enum member; XmlSerializer reads and writes the XmlEnum
 * strings, not the member names.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice_5_01
{
    [Serializable()]
    [XmlType(AnonymousType = true)]
    public enum TaxRateValue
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
}
