/*
 * Carries one identifier and value pair as two string attributes; when serialized with
 * XmlSerializer, a null property leaves its attribute out.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблКСчФСведТовИнфПолСтр")]
    public class AdditionalInformationCorrectionRow
    {
        [XmlAttribute("Идентиф")]
        public string Identif { get; set; }
        [XmlAttribute("Значен")]
        public string Znachen { get; set; }
    }
}
