/*
 * Holds one tax amount as a string attribute, written verbatim with no numeric parsing or
 * rounding.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlRoot("СумНДСТип", Namespace = "", IsNullable = true)]
    public class TaxAmountType
    {
        [XmlAttribute("СумНДС")]
        public string TaxAmount { get; set; }
    }
}
