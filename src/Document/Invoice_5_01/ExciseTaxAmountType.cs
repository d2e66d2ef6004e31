/*
 * Wraps a single excise amount kept as a string attribute, so its text is written exactly as set.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlRoot("СумАкцизТип", Namespace = "", IsNullable = true)]
    public class ExciseTaxAmountType
    {
        [XmlAttribute("СумАкциз")]
        public string ExciseTaxAmount { get; set; }
    }
}
