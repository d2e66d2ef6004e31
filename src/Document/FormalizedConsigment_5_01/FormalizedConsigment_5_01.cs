/*
 * Plain data classes that the .NET XmlSerializer maps onto a Cyrillic-named XML layout for
 * addresses, names, contacts, goods table rows, participants and bank details. Each class keeps
 * private fields behind pass-through properties that do no checking. The XmlElement and
 * XmlAttribute names decide the XML, not the C# names, and property order sets child element
 * order. Composite values nest as child elements: a participant holds identification, address,
 * contact and bank blocks, and those hold their own parts. Scalar values become attributes; the
 * serializer leaves out null strings and objects, and Product uses Specified flags to choose which
 * decimal amounts are written.
 */
namespace Jalmevo.Client.Api.Document.FormalizedConsigment_5_01
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Holds three alternative address forms, but nothing here makes them exclusive. Each non-null
    /// member is written as its own child element in the order АдрРФ, АдрТекст, АдрИно, so the
    /// caller decides which to set. The XmlRoot name applies only when an AddressData is serialized
    /// on its own; nested in a participant, the element is named Адрес by the parent property.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "АдресТип", Namespace = "", IsNullable = true)]
    public class AddressData
    {
        private RfAddressData _rfAddressData;
        private string _text;
        private ForeignAddressData _foreignAddressData;

        [XmlElement(ElementName = "АдрРФ")]
        public RfAddressData RfAddressData
        {
            get { return _rfAddressData; }
            set { _rfAddressData = value; }
        }

        /// <summary>
        /// Free-form text is a child element here, while ForeignAddressData carries text under the
        /// same name as an attribute; moving between the two changes the XML shape.
        /// </summary>
        [XmlElement(ElementName = "АдрТекст")]
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        [XmlElement(ElementName = "АдрИно")]
        public ForeignAddressData ForeignAddressData
        {
            get { return _foreignAddressData; }
            set { _foreignAddressData = value; }
        }
    }

    /// <summary>
    /// Domestic address written as one element whose parts are all attributes. Every part is an
    /// unchecked string, and a part left null is simply absent from the output, so any
    /// required-part or format rule is up to the caller.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "АдрРФ1Тип", Namespace = "", IsNullable = true)]
    public class RfAddressData
    {
        private string _zipCode;
        private string _kodregion;
        private string _district;
        private string _city;
        private string _locality;
        private string _street;
        private string _house;
        private string _buiding;
        private string _apartment;

        [XmlAttribute(AttributeName = "Индекс")]
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }

        [XmlAttribute(AttributeName = "КодРегион")]
        public string RegionCode
        {
            get { return _kodregion; }
            set { _kodregion = value; }
        }

        [XmlAttribute(AttributeName = "Район")]
        public string District
        {
            get { return _district; }
            set { _district = value; }
        }

        [XmlAttribute(AttributeName = "Город")]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        [XmlAttribute(AttributeName = "НаселПункт")]
        public string Locality
        {
            get { return _locality; }
            set { _locality = value; }
        }

        [XmlAttribute(AttributeName = "Улица")]
        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        [XmlAttribute(AttributeName = "Дом")]
        public string House
        {
            get { return _house; }
            set { _house = value; }
        }

        
        /// <summary>
        /// The Buiding property and _buiding field map to the Корпус attribute; renaming them in C#
        /// leaves the XML unchanged, while editing AttributeName changes it.
        /// </summary>
        [XmlAttribute(AttributeName = "Корпус")]
        public string Buiding
        {
            get { return _buiding; }
            set { _buiding = value; }
        }

        [XmlAttribute(AttributeName = "Кварт")]
        public string Apartment
        {
            get { return _apartment; }
            set { _apartment = value; }
        }
    }

    /// <summary>
    /// Country code and address text, both as attributes of a single element.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "АдрИноТип", Namespace = "", IsNullable = true)]
    public class ForeignAddressData
    {
        private string _countryCode;
        private string _text;

        [XmlAttribute(AttributeName = "КодСтр")]
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        [XmlAttribute(AttributeName = "АдрТекст")]
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }

    /// <summary>
    /// Фамилия, Имя and Отчество as attributes. When nested through ParticipantIdentificationDataFl
    /// the element is named ФИОИП by that property, and the ФИОТип root name is not used.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "ФИОТип", Namespace = "", IsNullable = true)]
    public class FullName
    {
        private string _surname;
        private string _name;
        private string _secondName;

        [XmlAttribute(AttributeName = "Фамилия")]
        public string Surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        [XmlAttribute(AttributeName = "Имя")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlAttribute(AttributeName = "Отчество")]
        public string SecondName
        {
            get { return _secondName; }
            set { _secondName = value; }
        }
    }

    /// <summary>
    /// Two attributes only; if the object is set but both values are null, an empty Контакт element
    /// is still written.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "КонтактТип", Namespace = "", IsNullable = true)]
    public class ContactData
    {
        private string _telephoneNumber;
        private string _fax;

        [XmlAttribute(AttributeName = "Тлф")]
        public string TelephoneNumber
        {
            get { return _telephoneNumber; }
            set { _telephoneNumber = value; }
        }

        [XmlAttribute(AttributeName = "Факс")]
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

    }

    /// <summary>
    /// One row of a goods table, written as a single element whose values are all attributes.
    /// Decimals go through XmlConvert in invariant form, so 12.50m is written as "12.50" whatever
    /// the thread culture.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "ТаблицаТип", Namespace = "", IsNullable = true)]
    public class Product
    {

        /// <summary>
        /// Decimals default to 0 and flags to false, so a freshly created Product serializes with
        /// only Нетто="0" and СумУчНДС="0"; every string is null and every flagged amount is left
        /// out.
        /// </summary>
        private string _indexNumber;
        private string _productName;
        private string _productDescription;
        private string _productSort;
        private string _productArticul;
        private string _productCode;
        private string _measureName;
        private string _measureCode;
        private string _containerType;
        private string _place;
        private string _placeAmount;
        private decimal _brutto;
        /// <summary>
        /// Each bool flag here pairs with the decimal field just above it. XmlSerializer finds the
        /// pair by the Specified name suffix, writes the amount only when the flag is true, and
        /// sets the flag to true when reading XML that contains the attribute.
        /// </summary>
        private bool _bruttoSpecified;
        private decimal _netto;
        private decimal _price;
        private bool _priceSpecified;
        private decimal _sumWithoutTax;
        private bool _sumWithoutTaxSpecified;
        private decimal _tax;
        private bool _taxSpecified;
        private decimal _taxSum;
        private bool _taxSumSpecified;
        private decimal _sumWithTax;
        private string _dataField;

        /// <summary>
        /// Mapped with DataType integer but held as a string, so the row carries the value as text
        /// and the caller supplies the digits; the same holds for Place and PlaceAmount.
        /// </summary>
        [XmlAttribute(AttributeName = "НомТов",DataType="integer")]
        public string IndexNumber
        {
            get { return _indexNumber; }
            set { _indexNumber = value; }
        }

        [XmlAttribute(AttributeName = "НаимТов")]
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        [XmlAttribute(AttributeName = "ХарактерТов")]
        public string ProductDescription
        {
            get { return _productDescription; }
            set { _productDescription = value; }
        }

        [XmlAttribute(AttributeName = "СортТов")]
        public string ProductSort
        {
            get { return _productSort; }
            set { _productSort = value; }
        }

        [XmlAttribute(AttributeName = "АртикулТов")]
        public string ProductArticul
        {
            get { return _productArticul; }
            set { _productArticul = value; }
        }

        [XmlAttribute(AttributeName = "КодТов")]
        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }

        [XmlAttribute(AttributeName = "НаимЕдИзм")]
        public string MeasureName
        {
            get { return _measureName; }
            set { _measureName = value; }
        }

        [XmlAttribute(AttributeName = "ОКЕИ_Тов")]
        public string MeasureCode
        {
            get { return _measureCode; }
            set { _measureCode = value; }
        }

        [XmlAttribute(AttributeName = "ВидУпак")]
        public string ContainerType
        {
            get { return _containerType; }
            set { _containerType = value; }
        }

        [XmlAttribute(AttributeName = "Место",DataType="integer")]
        public string Place
        {
            get { return _place; }
            set { _place = value; }
        }

        [XmlAttribute(AttributeName = "КолМест",DataType="integer")]
        public string PlaceAmount
        {
            get { return _placeAmount; }
            set { _placeAmount = value; }
        }

        /// <summary>
        /// Example: Brutto = 5.5m with BruttoSpecified left false writes no Брутто attribute;
        /// setting BruttoSpecified to true yields Брутто="5.5". Assigning Brutto does not set the
        /// flag.
        /// </summary>
        [XmlAttribute(AttributeName = "Брутто")]
        public decimal Brutto
        {
            get { return _brutto; }
            set { _brutto = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML while the naming convention still links
        /// it to Brutto, so the XmlElement name on this property never reaches the output.
        /// </summary>
        [XmlIgnore]
        [XmlElement(ElementName = "БруттоSpecified")]
        public bool BruttoSpecified
        {
            get { return _bruttoSpecified; }
            set { _bruttoSpecified = value; }
        }

        /// <summary>
        /// Netto has no Specified partner, so it is always written, and an unset value appears as
        /// Нетто="0".
        /// </summary>
        [XmlAttribute(AttributeName = "Нетто")]
        public decimal Netto
        {
            get { return _netto; }
            set { _netto = value; }
        }

        [XmlAttribute(AttributeName = "Цена")]
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        /// <summary>
        /// While false, Price is dropped from the output even if it holds a non-zero value. After
        /// deserialization it tells a missing Цена apart from an explicit zero.
        /// </summary>
        [XmlIgnore]
        [XmlElement(ElementName = "ЦенаSpecified")]
        public bool PriceSpecified
        {
            get { return _priceSpecified; }
            set { _priceSpecified = value; }
        }

        [XmlAttribute(AttributeName = "СумБезНДС")]
        public decimal SumWithoutTax
        {
            get { return _sumWithoutTax; }
            set { _sumWithoutTax = value; }
        }

        [XmlIgnore]
        [XmlElement(ElementName = "СумБезНДСSpecified")]
        public bool SumWithoutTaxSpecified
        {
            get { return _sumWithoutTaxSpecified; }
            set { _sumWithoutTaxSpecified = value; }
        }

        /// <summary>
        /// A zero here is written only when TaxSpecified is true, which keeps an explicit zero
        /// distinct from an absent value; TaxSum follows the same rule through TaxSumSpecified.
        /// </summary>
        [XmlAttribute(AttributeName = "СтавкаНДС")]
        public decimal Tax
        {
            get { return _tax; }
            set { _tax = value; }
        }

        [XmlIgnore]
        [XmlElement(ElementName = "СтавкаНДСSpecified")]
        public bool TaxSpecified
        {
            get { return _taxSpecified; }
            set { _taxSpecified = value; }
        }

        [XmlAttribute(AttributeName = "СумНДС")]
        public decimal TaxSum
        {
            get { return _taxSum; }
            set { _taxSum = value; }
        }

        [XmlIgnore]
        [XmlElement(ElementName = "СумНДСSpecified")]
        public bool TaxSumSpecified
        {
            get { return _taxSumSpecified; }
            set { _taxSumSpecified = value; }
        }

        /// <summary>
        /// Like Netto, SumWithTax has no Specified partner and is always emitted, as "0" when
        /// unset.
        /// </summary>
        [XmlAttribute(AttributeName = "СумУчНДС")]
        public decimal SumWithTax
        {
            get { return _sumWithTax; }
            set { _sumWithTax = value; }
        }

        [XmlAttribute(AttributeName = "ИнфПолСтр")]
        public string DataField
        {
            get { return _dataField; }
            set { _dataField = value; }
        }
    }

    /// <summary>
    /// Identification, address, contact and bank details become child elements in that order, and
    /// ОКПО is an attribute of the participant element. Any null part is omitted, so a participant
    /// with only IdentificationData set writes just ИдСв.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "УчастникТип", Namespace = "", IsNullable = true)]
    public class ParticipantData
    {
        private ParticipantIdentificationData _identificationData;
        private AddressData _address;
        private ContactData _contactData;
        private ParticipantBankingDetails _bankingDetails;
        private string _okpo;

        [XmlElement(ElementName = "ИдСв")]
        public ParticipantIdentificationData IdentificationData
        {
            get { return _identificationData; }
            set { _identificationData = value; }
        }

        [XmlElement(ElementName = "Адрес")]
        public AddressData Address
        {
            get { return _address; }
            set { _address = value; }
        }

        [XmlElement(ElementName = "Контакт")]
        public ContactData ContactData
        {
            get { return _contactData; }
            set { _contactData = value; }
        }

        [XmlElement(ElementName = "БанкРекв")]
        public ParticipantBankingDetails BankingDetails
        {
            get { return _bankingDetails; }
            set { _bankingDetails = value; }
        }

        [XmlAttribute(AttributeName = "ОКПО")]
        public string Okpo
        {
            get { return _okpo; }
            set { _okpo = value; }
        }
    }

    /// <summary>
    /// AnonymousType keeps this from being a named schema type, so it only has meaning nested as
    /// ИдСв. It holds two alternative identity blocks, СвЮЛ and СвФЛ; nothing here chooses between
    /// them, and each non-null one is written.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "УчастникТипИдСв")]
    [XmlType(AnonymousType = true)]
    public class ParticipantIdentificationData
    {
        private ParticipantIdentificationDataUl _ulData;
        private ParticipantIdentificationDataFl _flData;

        [XmlElement(ElementName = "СвЮЛ")]
        public ParticipantIdentificationDataUl UlData
        {
            get { return _ulData; }
            set { _ulData = value; }
        }

        [XmlElement(ElementName = "СвФЛ")]
        public ParticipantIdentificationDataFl FlData
        {
            get { return _flData; }
            set { _flData = value; }
        }
    }

    /// <summary>
    /// Organization name, ИННЮЛ, КПП and ОКОПФ as attributes of one element, all unchecked strings.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "УчастникТипИдСвСвЮЛ")]
    [XmlType(AnonymousType = true)]
    public class ParticipantIdentificationDataUl
    {
        private string _organizationName;
        private string _inn;
        private string _kpp;
        private string _okopf;

        [XmlAttribute(AttributeName = "НаимОрг")]
        public string OrganizationName
        {
            get { return _organizationName; }
            set { _organizationName = value; }
        }

        [XmlAttribute(AttributeName = "ИННЮЛ")]
        public string Inn
        {
            get { return _inn; }
            set { _inn = value; }
        }

        [XmlAttribute(AttributeName = "КПП")]
        public string Kpp
        {
            get { return _kpp; }
            set { _kpp = value; }
        }

        [XmlAttribute(AttributeName = "ОКОПФ")]
        public string Okopf
        {
            get { return _okopf; }
            set { _okopf = value; }
        }
    }

    /// <summary>
    /// Combines a nested ФИОИП element built from FullName with the ИННФЛ attribute on the СвФЛ
    /// element.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "УчастникТипИдСвСвФЛ")]
    [XmlType(AnonymousType = true)]
    public class ParticipantIdentificationDataFl
    {
        private FullName _fullName;
        private string _inn;

        [XmlElement(ElementName = "ФИОИП")]
        public FullName FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }

        [XmlAttribute(AttributeName = "ИННФЛ")]
        public string Inn
        {
            get { return _inn; }
            set { _inn = value; }
        }
    }

    /// <summary>
    /// Account number is an attribute, and the bank itself is a nested СвБанк child that is omitted
    /// when BankingData is null.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "УчастникТипБанкРекв")]
    [XmlType(AnonymousType = true)]
    public class ParticipantBankingDetails
    {
        private ParticipantBankData _bankingData;
        private string _accountNumber;

        [XmlElement(ElementName = "СвБанк")]
        public ParticipantBankData BankingData
        {
            get { return _bankingData; }
            set { _bankingData = value; }
        }

        [XmlAttribute(AttributeName = "НомерСчета")]
        public string AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }
    }

    /// <summary>
    /// Bank name and БИК as attributes of the СвБанк element, with no format check.
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "УчастникТипБанкРеквСвБанк")]
    [XmlType(AnonymousType = true)]
    public class ParticipantBankData
    {
        private string _bankName;
        private string _bik;

        [XmlAttribute(AttributeName = "НаимБанк")]
        public string BankName
        {
            get { return _bankName; }
            set { _bankName = value; }
        }

        [XmlAttribute(AttributeName = "БИК")]
        public string Bik
        {
            get { return _bik; }
            set { _bik = value; }
        }
    }
}
