/*
 * Maps an element that holds a number and a date as string attributes. It also holds zero or more
 * nested entries, each with its own number and date pair.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвКСчФСчФ", IsNullable = true)]
    public class FailDokumentSvKSchFSchF
    {
        /// <summary>
        /// Written as repeated sibling elements with no wrapper element; a null or empty array
        /// writes none.
        /// </summary>
        [XmlElement("ИспрСчФ")]
        public FailDokumentSvKSchFSchFIsprSchF[] IsprSchF { get; set; }
        [XmlAttribute("НомерСчФ")]
        public string NomerSchF { get; set; }
        [XmlAttribute("ДатаСчФ")]
        public string DataSchF { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвКСчФСчФИспрСчФ")]
    public class FailDokumentSvKSchFSchFIsprSchF
    {
        /// <summary>
        /// Declared as xsd:integer in the XML but held as a string rather than a .NET integer type,
        /// so its size is not bound by Int32 or Int64.
        /// </summary>
        [XmlAttribute("НомИспрСчФ", DataType = "integer")]
        public string NomIsprSchF { get; set; }
        [XmlAttribute("ДатаИспрСчФ")]
        public string DataIsprSchF { get; set; }
    }
}
