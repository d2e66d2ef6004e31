/*
 * Describes a seller or buyer as registration details plus an address. Registration is a choice
 * between two entries. A person entry holds a structured name and a personal tax number, and an
 * organization entry holds a name, a tax number and Kpp. NameType, with last, first and middle
 * name attributes, is also used by ConsigName for a person's name.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlRoot("СвПродПокТип", Namespace = "", IsNullable = true)]
    public class PersonInformationType
    {
        [XmlElement("ИдСв")]
        public RegistrationInformation RegistrationInformation { get; set; }
        [XmlElement("Адрес")]
        public AddressType Address { get; set; }
    }

    [Serializable]
    [XmlRoot("СвПродПокТипИдСв")]
    [XmlType(AnonymousType = true)]
    public class RegistrationInformation
    {
        /// <summary>
        /// The runtime type of Item picks the element. Reading builds whichever of the two types
        /// the child element names, and leaves Item null if neither appears.
        /// </summary>
        [XmlElement("СвФЛ", typeof(PersonRegistrationInformation))]
        [XmlElement("СвЮЛ", typeof(OrganizationRegistrationInformation))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlRoot("СвПродПокТипИдСвСвФЛ")]
    [XmlType(AnonymousType = true)]
    public class PersonRegistrationInformation
    {
        [XmlElement("ФИОИП")]
        public NameType Name { get; set; }
        [XmlAttribute("ИННФЛ")]
        public string Inn { get; set; }
    }

    [Serializable]
    [XmlRoot("ФИОТип", Namespace = "", IsNullable = true)]
    public class NameType
    {
        /// <summary>
        /// Each name part is an optional attribute, so a missing middle name is simply a null
        /// string and is not written.
        /// </summary>
        [XmlAttribute("Фамилия")]
        public string LastName { get; set; }
        [XmlAttribute("Имя")]
        public string FirstName { get; set; }
        [XmlAttribute("Отчество")]
        public string MiddleName { get; set; }
    }

    [Serializable]
    [XmlRoot("СвПродПокТипИдСвСвЮЛ")]
    [XmlType(AnonymousType = true)]
    public class OrganizationRegistrationInformation
    {
        [XmlAttribute("НаимОрг")]
        public string Name { get; set; }
        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }
        [XmlAttribute("КПП")]
        public string Kpp { get; set; }
    }
}
