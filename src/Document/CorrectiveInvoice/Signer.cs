/*
 * Models who signed the document as a choice between a person entry and an organization entry.
 * Both carry a nested name element and a tax number attribute. The person entry adds a
 * registration-certificate attribute and the organization entry adds a position. Signer.Item holds
 * one of them, and the element name written depends on its runtime type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументПодписант")]
    public class Signer
    {
        /// <summary>
        /// XmlSerializer picks the element name from the runtime type of Item, and on reading the
        /// element name decides which class is created. A type outside the two listed, such as a
        /// string, makes serialization throw InvalidOperationException, and a null Item writes no
        /// child element.
        /// </summary>
        [XmlElement("ИП", typeof(PersonSignerInformation), Order = 0)]
        [XmlElement("ЮЛ", typeof(OrganizationSignerInformation), Order = 0)]
        public object Item { get; set; }
    }
    
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументПодписантИП")]
    public class PersonSignerInformation
    {
        [XmlElement("ФИО", Order = 0)]
        public NameType Name { get; set; }
        [XmlAttribute("ИННФЛ")]
        public string Inn { get; set; }
        [XmlAttribute("СвГосРегИП")]
        public string PersonStateRegistrationCertificateRequisites { get; set; }
    }
    
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументПодписантЮЛ")]
    public class OrganizationSignerInformation
    {
        [XmlElement("ФИО", Order = 0)]
        public NameType Name { get; set; }
        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }
        [XmlAttribute("Должн")]
        public string Position { get; set; }
    }
}
