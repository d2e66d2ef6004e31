// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the client part of the account information (API/GetMyAccountInfo): the organisation (UL) or the individual
// entrepreneur (Ip), its tax office and its certificates.
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared.Entity.AccountInfo
{
    public class ClientData
    {
        /// <summary>
        /// Код налогового органа.
        /// </summary>
        public string CodeNO { get; set; }

        [XmlArrayItem("Certificate")]
        public CertificateType[] Certificates { get; set; }

        /// <summary>
        /// Сведения о юридическом лице (<see cref="UL"/>) или об индивидуальном предпринимателе (<see cref="Ip"/>).
        /// </summary>
        [XmlElement("UL", typeof(UL))]
        [XmlElement("Ip", typeof(Ip))]
        public object Item { get; set; }
    }

    public class CertificateType
    {
        /// <summary>
        /// Сертификат (DER) в base64.
        /// </summary>
        public string Data { get; set; }
    }

    /// <summary>
    /// Юридическое лицо.
    /// </summary>
    public class UL
    {
        public string Inn { get; set; }

        public string Ogrn { get; set; }

        public string Kpp { get; set; }

        public string TelephoneNumber { get; set; }

        public string OrganizationName { get; set; }

        public PersonNameType ResponsiblePersonName { get; set; }

        public RussianAddressType RussianAddress { get; set; }
    }

    /// <summary>
    /// Индивидуальный предприниматель.
    /// </summary>
    public class Ip
    {
        public string Inn { get; set; }

        public string OgrnIp { get; set; }

        public string TelephoneNumber { get; set; }

        public PersonNameType PersonName { get; set; }

        public RussianAddressType RussianAddress { get; set; }
    }

    public class PersonNameType
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }
    }

    public interface IRussianAddressType
    {
        string CountryCode { get; }
        string ZipCode { get; set; }
        string RegionCode { get; set; }
        string District { get; set; }
        string City { get; set; }
        string Locality { get; set; }
        string Street { get; set; }
        string House { get; set; }
        string Building { get; set; }
        string Apartment { get; set; }
    }

    /// <summary>
    /// Адрес в Российской Федерации.
    /// </summary>
    public class RussianAddressType : IRussianAddressType
    {
        /// <summary>
        /// Код страны: Российская Федерация.
        /// </summary>
        [XmlIgnore]
        public string CountryCode { get { return "643"; } }

        public string ZipCode { get; set; }

        public string RegionCode { get; set; }

        public string District { get; set; }

        public string City { get; set; }

        public string Locality { get; set; }

        public string Street { get; set; }

        public string House { get; set; }

        public string Building { get; set; }

        public string Apartment { get; set; }
    }
}
