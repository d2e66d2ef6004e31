/*
 * Binds the XML version text 5.01 to the only enum member, so XmlSerializer rejects any other
 * version text.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedConsigment
{
    [Serializable()]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлВерсФорм")]
    public enum FormatVersion
    {

        [XmlEnum("5.01")]
        Item501,
    }
}
