/*
 * Pairs a name with an address for a shipping party; the name is either a plain organization
 * string or a structured person name.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlRoot("СвГрузОтпрПолТип", Namespace = "", IsNullable = true)]
    public class ConsigInformation
    {
        [XmlElement("НаимГОП")]
        public ConsigName Name { get; set; }
        [XmlElement("Адрес")]
        public AddressType Address { get; set; }
    }

    [Serializable]
    [XmlRoot("СвГрузОтпрПолТипНаимГОП")]
    [XmlType(AnonymousType = true)]
    public class ConsigName
    {
        /// <summary>
        /// A string Item is written as the organization-name element and a NameType as the
        /// person-name element, so the runtime type of Item is the only switch.
        /// </summary>
        [XmlElement("НаимОрг", typeof(string))]
        [XmlElement("ФИОИП", typeof(NameType))]
        public object Item { get; set; }
    }
}
