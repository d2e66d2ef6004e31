/*
 * Describes an address as a choice between two forms. One form holds a country code plus a single
 * free-text line. The other splits the address into postal code, region, district, city, locality,
 * street, house, building and apartment attributes. AddressType.Item holds one form, and
 * XmlSerializer names its element from the runtime type.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlRoot("АдресТип", Namespace = "", IsNullable = true)]
    public class AddressType
    {
        /// <summary>
        /// Only the two listed types are accepted. On reading, the child element name chooses which
        /// class is built, and if neither element is present Item stays null.
        /// </summary>
        [XmlElement("АдрИно", typeof(ForeignAddressType))]
        [XmlElement("АдрРФ", typeof(RussianAddressType))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlRoot("АдрИноТип", Namespace = "", IsNullable = true)]
    public class ForeignAddressType
    {
        [XmlAttribute("КодСтр")]
        public string CountryCode { get; set; }
        [XmlAttribute("АдрТекст")]
        public string Address { get; set; }
    }

    [Serializable]
    [XmlRoot("АдрРФТип", Namespace = "", IsNullable = true)]
    public class RussianAddressType
    {
        /// <summary>
        /// Each part is a separate optional string attribute and a null part is omitted, so a
        /// partial address round-trips as written.
        /// </summary>
        [XmlAttribute("Индекс")]
        public string ZipCode { get; set; }
        [XmlAttribute("КодРегион")]
        public string RegionCode { get; set; }
        [XmlAttribute("Район")]
        public string District { get; set; }
        [XmlAttribute("Город")]
        public string City { get; set; }
        [XmlAttribute("НаселПункт")]
        public string Locality { get; set; }
        [XmlAttribute("Улица")]
        public string Street { get; set; }
        [XmlAttribute("Дом")]
        public string House { get; set; }
        [XmlAttribute("Корпус")]
        public string Building { get; set; }
        [XmlAttribute("Кварт")]
        public string Apartment { get; set; }
    }
}
