using System;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Document.FormalizedConsigment
{
    /// <summary>
    /// "УчастникТип".
    /// </summary>
    [Serializable]
    [XmlRoot("УчастникТип", Namespace = "", IsNullable = true)]
    public class ParticipantData
    {
        /// <summary>
        /// Shared by the consignee, supplier, payer and the nested consignor. Child elements are
        /// written in declaration order: ИдСв, Адрес, Контакт, БанкРекв. A null child is omitted.
        /// Okpo is a string, so codes with leading zeros round-trip unchanged.
        /// </summary>
        private ParticipantIdentificationData _identificationData;
        private AddressData _address;
        private ContactData _contactData;
        private ParticipantBankingDetails _bankingDetails;
        private string _okpo;

        /// <summary>
        /// Информация об участнике
        /// ("ИдСв").
        /// </summary>
        [XmlElement("ИдСв")]
        public ParticipantIdentificationData IdentificationData
        {
            get => _identificationData;
            set => _identificationData = value;
        }

        /// <summary>
        /// Адрес
        /// ("Адрес").
        /// </summary>
        [XmlElement("Адрес")]
        public AddressData Address
        {
            get => _address;
            set => _address = value;
        }

        /// <summary>
        /// Информация для связи
        /// ("Контакт").
        /// </summary>
        [XmlElement("Контакт")]
        public ContactData ContactData
        {
            get => _contactData;
            set => _contactData = value;
        }

        /// <summary>
        /// Информация о реквизитах банковского(ких) счета(ов) участника товародвижения
        /// ("БанкРекв").
        /// </summary>
        [XmlElement("БанкРекв")]
        public ParticipantBankingDetails BankingDetails
        {
            get => _bankingDetails;
            set => _bankingDetails = value;
        }

        /// <summary>
        /// Код по Общероссийскому классификатору предприятий и организаций
        /// ("ОКПО").
        /// </summary>
        [XmlAttribute("ОКПО")]
        public string Okpo
        {
            get => _okpo;
            set => _okpo = value;
        }
    }

    /// <summary>
    /// Информация об участнике
    /// ("УчастникТипИдСв").
    /// </summary>
    [Serializable]
    [XmlRoot("УчастникТипИдСв")]
    [XmlType(AnonymousType = true)]
    public class ParticipantIdentificationData
    {
        /// <summary>
        /// Both UlData and FlData may be set, and nothing here keeps them exclusive. Each non-null
        /// one is written, СвЮЛ before СвФЛ, and a file with neither reads back with both null.
        /// </summary>
        private ParticipantIdentificationDataUl _ulData;
        private ParticipantIdentificationDataFl _flData;


        /// <summary>
        /// Сведения о юридическом лице - участнике документооборота
        /// ("СвЮЛ").
        /// </summary>
        [XmlElement("СвЮЛ")]
        public ParticipantIdentificationDataUl UlData
        {
            get => _ulData;
            set => _ulData = value;
        }

        /// <summary>
        /// Сведения об индивидуальном предпринимателе - участнике документооборота
        /// ("СвФЛ").
        /// </summary>
        [XmlElement("СвФЛ")]
        public ParticipantIdentificationDataFl FlData
        {
            get => _flData;
            set => _flData = value;
        }
    }

    /// <summary>
    /// Сведения о юридическом лице
    /// ("УчастникТипИдСвСвЮЛ").
    /// </summary>
    [Serializable]
    [XmlRoot("УчастникТипИдСвСвЮЛ")]
    [XmlType(AnonymousType = true)]
    public class ParticipantIdentificationDataUl
    {
        /// <summary>
        /// Every value is an attribute of СвЮЛ, and a null one is left out. Inn, Kpp and Okopf are
        /// strings, so codes with leading zeros keep them.
        /// </summary>
        private string _organizationName;
        private string _inn;
        private string _kpp;
        private string _okopf;

        /// <summary>
        /// Наименование юридического лица
        /// ("НаимОрг").
        /// </summary>
        [XmlAttribute("НаимОрг")]
        public string OrganizationName
        {
            get => _organizationName;
            set => _organizationName = value;
        }

        /// <summary>
        /// Идентификационный номер налогоплательщика - юридического лица
        /// ("ИННЮЛ").
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get => _inn;
            set => _inn = value;
        }

        /// <summary>
        /// Код причины постановки на учет (КПП)
        /// ("КПП").
        /// </summary>
        [XmlAttribute("КПП")]
        public string Kpp
        {
            get => _kpp;
            set => _kpp = value;
        }

        /// <summary>
        /// Код организационно-правовой формы по Общероссийскому классификатору организационно-правовых форм
        /// ("ОКОПФ").
        /// </summary>
        [XmlAttribute("ОКОПФ")]
        public string Okopf
        {
            get => _okopf;
            set => _okopf = value;
        }
    }

    /// <summary>
    /// Сведения об индивидуальном предпринимателе
    /// ("УчастникТипИдСвСвФЛ").
    /// </summary>
    [Serializable]
    [XmlRoot("УчастникТипИдСвСвФЛ")]
    [XmlType(AnonymousType = true)]
    public class ParticipantIdentificationDataFl
    {
        /// <summary>
        /// FullName becomes the child element ФИОИП, and Inn the ИННФЛ attribute of the same СвФЛ
        /// element.
        /// </summary>
        private FullName _fullName;
        private string _inn;

        /// <summary>
        /// Сведения о фамилии, имени и отчестве индивидуального предпринимателя
        /// ("ФИОИП").
        /// </summary>
        [XmlElement("ФИОИП")]
        public FullName FullName
        {
            get => _fullName;
            set => _fullName = value;
        }

        /// <summary>
        /// Идентификационный номер налогоплательщика - физического лица
        /// ("ИННФЛ").
        /// </summary>
        [XmlAttribute("ИННФЛ")]
        public string Inn
        {
            get => _inn;
            set => _inn = value;
        }
    }

    /// <summary>
    /// Информация о реквизитах банковского(ких) счета(ов) участника товародвижения
    /// ("УчастникТипБанкРекв").
    /// </summary>
    [Serializable]
    [XmlRoot("УчастникТипБанкРекв")]
    [XmlType(AnonymousType = true)]
    public class ParticipantBankingDetails
    {

        /// <summary>
        /// БанкРекв holds one СвБанк child and one НомерСчета attribute. AccountNumber is a single
        /// string, written as given.
        /// </summary>
        private ParticipantBankData _bankingData;
        private string _accountNumber;

        /// <summary>
        /// Информация о банке участника товародвижения
        /// ("СвБанк").
        /// </summary>
        [XmlElement("СвБанк")]
        public ParticipantBankData BankingData
        {
            get => _bankingData;
            set => _bankingData = value;
        }

        /// <summary>
        /// Номер банковского(ких) счета(ов)
        /// ("НомерСчета").
        /// </summary>
        [XmlAttribute("НомерСчета")]
        public string AccountNumber
        {
            get => _accountNumber;
            set => _accountNumber = value;
        }
    }

    /// <summary>
    /// Информация о банке участника товародвижения
    /// ("УчастникТипБанкРеквСвБанк").
    /// </summary>
    [Serializable]
    [XmlRoot("УчастникТипБанкРеквСвБанк")]
    [XmlType(AnonymousType = true)]
    public class ParticipantBankData
    {
        /// <summary>
        /// Bik is a string, so a BIK with leading zeros is written unchanged. A null name or code
        /// omits that attribute.
        /// </summary>
        private string _bankName;
        private string _bik;

        /// <summary>
        /// Наименование банка
        /// ("НаимБанк").
        /// </summary>
        [XmlAttribute("НаимБанк")]
        public string BankName
        {
            get => _bankName;
            set => _bankName = value;
        }

        /// <summary>
        /// Банковский идентификационный код (БИК)
        /// ("БИК").
        /// </summary>
        [XmlAttribute("БИК")]
        public string Bik
        {
            get => _bik;
            set => _bik = value;
        }
    }
}
