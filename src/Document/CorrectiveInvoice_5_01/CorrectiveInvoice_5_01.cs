/*
 * Maps a corrective invoice XML file onto a tree of classes that XmlSerializer reads and writes
 * purely from attributes, rooted at the Файл element. CorrectiveInvoice holds the participants
 * block and a Document. The Document holds the header (CorrectiveInvoiceInfo), the line table and
 * the signer. The header branches into fix records, seller and customer data, addresses and
 * additional text. The root also implements IFileData, so the tree can be passed on as a named
 * file whose bytes are produced by serializing on demand, while the static Deserialize turns bytes
 * back into the tree. Element Order values fix the child sequence, and two properties hold one of
 * several element forms, chosen either by runtime type or by a paired choice property.
 */
namespace Jalmevo.Client.Api.Document.CorrectiveInvoice_5_01
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    using Jalmevo.Client.Api.Utils;
    using Jalmevo.TTC.Container.Interfaces;

    #endregion

    /// <summary>
    /// Файл КСФ
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
    public class CorrectiveInvoice : IFileData
    {
        #region Fields

        /// <summary>
        /// Each field backs exactly one property and nothing validates on set. A reference-typed
        /// member left null is omitted when the tree is written, and stays null when a file lacks
        /// that element or attribute.
        /// </summary>
        private EdxParticipantsInformation _edxParticipantsInformationField;

        private Document _documentField;

        private string _fileIdentifierField;

        private string _programVersionField;

        private FormatVersion _formatVersionField;

        #endregion

        /// <summary>
        /// Order 0 and 1 place СвУчДокОбор before Документ in the output. Once any element member
        /// of a type carries Order, XmlSerializer requires it on every element member of that type,
        /// so an added element here needs its own Order too.
        /// </summary>
        [XmlElement("СвУчДокОбор", Order = 0)]
        public EdxParticipantsInformation EdxParticipantsInformation
        {
            get { return this._edxParticipantsInformationField; }
            set { this._edxParticipantsInformationField = value; }
        }

        [XmlElement("Документ", Order = 1)]
        public Document Document
        {
            get { return this._documentField; }
            set { this._documentField = value; }
        }

        /// <summary>
        /// Besides being written as the ИдФайл attribute, this value also supplies the file name
        /// reported through IFileData.Name.
        /// </summary>
        [XmlAttribute(AttributeName = "ИдФайл")]
        public string FileIdentifier
        {
            get { return this._fileIdentifierField; }
            set { this._fileIdentifierField = value; }
        }

        [XmlAttribute(AttributeName = "ВерсПрог")]
        public string ProgramVersion
        {
            get { return this._programVersionField; }
            set { this._programVersionField = value; }
        }

        [XmlAttribute(AttributeName = "ВерсФорм")]
        public FormatVersion FormatVersion
        {
            get { return this._formatVersionField; }
            set { this._formatVersionField = value; }
        }

        #region IFileData

        /// <summary>
        /// Explicit interface members are not public members of the class, so XmlSerializer never
        /// writes Name, Image or Encoding into the XML. For example, FileIdentifier "ABC_1" gives
        /// "ABC_1.xml". A null FileIdentifier is formatted as empty text, giving just ".xml".
        /// </summary>
        string IFileData.Name
        {
            get { return string.Format("{0}.xml", this.FileIdentifier); }
        }

        /// <summary>
        /// Computed on each read from the current property values; this class keeps no cached copy
        /// of the bytes.
        /// </summary>
        byte[] IFileData.Image
        {
            get { return this.SerializeToXmlBytes(); }
        }

        /// <summary>
        /// Code page 1251 is Windows Cyrillic. On .NET Core and later this lookup throws unless a
        /// code-pages encoding provider has been registered. Image is produced without reference to
        /// this property.
        /// </summary>
        Encoding IFileData.Encoding
        {
            get { return Encoding.GetEncoding(1251); }
        }

        #endregion

        #region Desermialize

        /// <summary>
        /// Reads a whole file held in memory and returns the rebuilt tree. The root element must be
        /// Файл with no namespace, because the XmlRoot mapping declares an empty namespace.
        /// </summary>
        public static CorrectiveInvoice Deserialize(byte[] data)
        {
            // A null array makes the MemoryStream constructor throw ArgumentNullException.
            // Namespaces = false makes the reader treat prefixed names as plain names. XmlResolver
            // = null keeps it from fetching external resources named in the document, such as
            // external DTDs or entities. Both using blocks dispose the reader and the stream even
            // when deserialization throws.
            using (var sourceStream = new MemoryStream(data))
            using (var xmlStream = new XmlTextReader(sourceStream) { Namespaces = false, XmlResolver = null })
            {
                // XmlSerializer's constructor that takes only a Type reuses its generated
                // serialization code across calls, so building one per call does not regenerate it
                // each time.
                var serializer = new XmlSerializer(typeof(CorrectiveInvoice));
                // Malformed XML, an unexpected root element, or a value that cannot be converted
                // to a property's type makes Deserialize throw InvalidOperationException, which is
                // not caught here.
                return (CorrectiveInvoice)serializer.Deserialize(xmlStream);
            }
        }

        #endregion
    }


    /// <summary>
    /// The XmlRoot name here applies only when this type is serialized on its own. Inside
    /// CorrectiveInvoice the element is named СвУчДокОбор by the property mapping.
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлСвУчДокОбор")]
    public class EdxParticipantsInformation
    {
        #region Fields

        private EdxOperatorInformation _edxOperatorInformationField;

        private string _sellerIdentifierField;

        private string _customerIdentifierField;

        #endregion

        /// <summary>
        /// The only child element of this type; the two identifiers are attributes and need no
        /// Order.
        /// </summary>
        [XmlElement("СвОЭДОтпр", Order = 0)]
        public EdxOperatorInformation EdxOperatorInformation
        {
            get { return this._edxOperatorInformationField; }
            set { this._edxOperatorInformationField = value; }
        }

        [XmlAttribute(AttributeName = "ИдОтпр")]
        public string SellerIdentifier
        {
            get { return this._sellerIdentifierField; }
            set { this._sellerIdentifierField = value; }
        }

        [XmlAttribute(AttributeName = "ИдПок")]
        public string CustomerIdentifier
        {
            get { return this._customerIdentifierField; }
            set { this._customerIdentifierField = value; }
        }
    }

    /// <summary>
    /// Has only attributes, so it is written as an empty element carrying up to three attributes.
    /// Any that are null are left out.
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр")]
    public class EdxOperatorInformation
    {
        #region Fields

        private string _nameField;

        private string _inn;

        private string _edxOperatorIdentifierField;

        #endregion

        [XmlAttribute(AttributeName = "НаимОрг")]
        public string Name
        {
            get { return this._nameField; }
            set { this._nameField = value; }
        }

        [XmlAttribute(AttributeName = "ИННЮЛ")]
        public string Inn
        {
            get { return this._inn; }
            set { this._inn = value; }
        }

        [XmlAttribute(AttributeName = "ИдЭДО")]
        public string EdxOperatorIdentifier
        {
            get { return this._edxOperatorIdentifierField; }
            set { this._edxOperatorIdentifierField = value; }
        }
    }

    /// <summary>
    /// Сумма налога
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("СумНДСТип", Namespace = "", IsNullable = true)]
    public class TaxAmountType
    {
        #region Fields

        /// <summary>
        /// Kept as a string rather than a decimal, so the amount is written exactly as set, with no
        /// number formatting or range check. IsNullable = true on the root means a null instance
        /// serialized as the document root is written with xsi:nil.
        /// </summary>
        private string _taxAmountField;

        #endregion

        [XmlAttribute(AttributeName = "СумНДС")]
        public string TaxAmount
        {
            get { return this._taxAmountField; }
            set { this._taxAmountField = value; }
        }
    }
    
    /// <summary>
    /// Разница суммы налога
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("РазнСумНалТип")]
    public class TaxAmountChangeType
    {
        #region Fields

        /// <summary>
        /// One decimal serves both possible element names. Which name it appears under depends
        /// entirely on ItemElementName.
        /// </summary>
        private decimal _item;

        private ItemChoiceType _itemElementName;

        #endregion

        /// <summary>
        /// Both element names map to the same type, decimal, so the serializer cannot choose
        /// between them by type alone. XmlChoiceIdentifier points it at ItemElementName: on write,
        /// that value picks the name, and on read it is set to the name found. For example, Item =
        /// 150.00 with ItemElementName on the member for СумУвел gives
        /// &lt;СумУвел&gt;150.00&lt;/СумУвел&gt;.
        /// </summary>
        [XmlElement("СумУвел", typeof(decimal), Order = 0)]
        [XmlElement("СумУм", typeof(decimal), Order = 0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public decimal Item
        {
            get { return this._item; }
            set { this._item = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the selector from being written as its own node; it is used only through
        /// the choice mapping on Item.
        /// </summary>
        [XmlIgnore]
        [XmlElement(Order = 1)]
        public ItemChoiceType ItemElementName
        {
            get { return this._itemElementName; }
            set { this._itemElementName = value; }
        }
    }

    #region Supplememntary Forms Jalmevo

    /// <summary>
    /// Сумма акциза
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("СумАкцизТип", Namespace = "", IsNullable = true)]
    public class ExciseTaxAmountType
    {
        #region Fields

        /// <summary>
        /// Stored as text like TaxAmount, so no decimal formatting is applied on write.
        /// </summary>
        private string _exciseTaxAmountField;

        #endregion

        [XmlAttribute(AttributeName = "СумАкциз")]
        public string ExciseTaxAmount
        {
            get { return this._exciseTaxAmountField; }
            set { this._exciseTaxAmountField = value; }
        }
    }

    #endregion

    /// <summary>
    /// Holds four decimal attributes. The before and after values are always written, and the
    /// increase and decrease are optional through their Specified flags.
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    public class PriceType
    {
        #region Fields

        /// <summary>
        /// The decimal fields default to 0. PriceBeforeChange and PriceAfterChange have no
        /// Specified companion, so an unset value is still written, as "0". Decimals are written in
        /// invariant culture, so 1234.5 becomes "1234.5" whatever the thread culture is.
        /// </summary>
        private decimal _priceBeforeChangeField;

        private decimal _priceAfterChangeField;

        private decimal _priceIncreaseField;

        /// <summary>
        /// XmlSerializer links a bool named after a property plus "Specified" to that property.
        /// When it is false the attribute is omitted on write, and on read it becomes true only if
        /// the attribute was present.
        /// </summary>
        private bool _priceIncreaseFieldSpecified;

        private decimal _priceDecreaseField;

        private bool _priceDecreaseFieldSpecified;

        #endregion

        [XmlAttribute(AttributeName = "СтоимДоИзм")]
        public decimal PriceBeforeChange
        {
            get { return this._priceBeforeChangeField; }
            set { this._priceBeforeChangeField = value; }
        }

        [XmlAttribute(AttributeName = "СтоимПослеИзм")]
        public decimal PriceAfterChange
        {
            get { return this._priceAfterChangeField; }
            set { this._priceAfterChangeField = value; }
        }

        /// <summary>
        /// No value is derived from the before and after prices in this class. A caller that sets
        /// PriceIncrease must also set PriceIncreaseSpecified to true, or the attribute is dropped.
        /// </summary>
        [XmlAttribute(AttributeName = "СтоимУвел")]
        public decimal PriceIncrease
        {
            get { return this._priceIncreaseField; }
            set { this._priceIncreaseField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer uses it only by the
        /// naming convention.
        /// </summary>
        [XmlIgnore]
        public bool PriceIncreaseSpecified
        {
            get { return this._priceIncreaseFieldSpecified; }
            set { this._priceIncreaseFieldSpecified = value; }
        }

        /// <summary>
        /// Follows the same rule as PriceIncrease: without PriceDecreaseSpecified = true this value
        /// is never written, even when it is non-zero.
        /// </summary>
        [XmlAttribute(AttributeName = "СтоимУм")]
        public decimal PriceDecrease
        {
            get { return this._priceDecreaseField; }
            set { this._priceDecreaseField = value; }
        }

        [XmlIgnore]
        public bool PriceDecreaseSpecified
        {
            get { return this._priceDecreaseFieldSpecified; }
            set { this._priceDecreaseFieldSpecified = value; }
        }
    }

    /// <summary>
    /// Иностранный адрес
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("АдрИноТип", Namespace = "", IsNullable = true)]
    public class ForeignAddressType
    {
        #region Fields

        /// <summary>
        /// The country code and the address text are free strings; no length or format is checked
        /// here.
        /// </summary>
        private string _countryCodeField;

        private string _addressField;

        #endregion

        [XmlAttribute(AttributeName = "КодСтр")]
        public string CountryCode
        {
            get { return this._countryCodeField; }
            set { this._countryCodeField = value; }
        }

        [XmlAttribute(AttributeName = "АдрТекст")]
        public string Address
        {
            get { return this._addressField; }
            set { this._addressField = value; }
        }
    }

    /// <summary>
    /// Адрес органицации
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("АдрРФТип", Namespace = "", IsNullable = true)]
    public class RussianAddressType
    {
        #region Fields

        /// <summary>
        /// All nine parts are optional strings. An address with only RegionCode and City set is
        /// written with just those two attributes, because the null ones are omitted.
        /// </summary>
        private string _zipCodeField;

        private string _regionCodeField;

        private string _districtField;

        private string _cityField;

        private string _localityField;

        private string _streetField;

        private string _houseField;

        private string _buildingField;

        private string _apartmentField;

        #endregion

        [XmlAttribute(AttributeName = "Индекс")]
        public string ZipCode
        {
            get { return this._zipCodeField; }
            set { this._zipCodeField = value; }
        }

        [XmlAttribute(AttributeName = "КодРегион")]
        public string RegionCode
        {
            get { return this._regionCodeField; }
            set { this._regionCodeField = value; }
        }

        [XmlAttribute(AttributeName = "Район")]
        public string District
        {
            get { return this._districtField; }
            set { this._districtField = value; }
        }

        [XmlAttribute(AttributeName = "Город")]
        public string City
        {
            get { return this._cityField; }
            set { this._cityField = value; }
        }

        [XmlAttribute(AttributeName = "НаселПункт")]
        public string Locality
        {
            get { return this._localityField; }
            set { this._localityField = value; }
        }

        [XmlAttribute(AttributeName = "Улица")]
        public string Street
        {
            get { return this._streetField; }
            set { this._streetField = value; }
        }

        [XmlAttribute(AttributeName = "Дом")]
        public string House
        {
            get { return this._houseField; }
            set { this._houseField = value; }
        }

        [XmlAttribute(AttributeName = "Корпус")]
        public string Building
        {
            get { return this._buildingField; }
            set { this._buildingField = value; }
        }

        [XmlAttribute(AttributeName = "Кварт")]
        public string Apartment
        {
            get { return this._apartmentField; }
            set { this._apartmentField = value; }
        }
    }

    /// <summary>
    /// Полный адрес организации
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("АдресТип", Namespace = "", IsNullable = true)]
    public class AddressType
    {
        #region Fields

        /// <summary>
        /// Holds either a ForeignAddressType or a RussianAddressType. Because the two types differ,
        /// the runtime type alone decides the element name, so no choice identifier is needed,
        /// unlike TaxAmountChangeType.
        /// </summary>
        private object _item;

        #endregion

        /// <summary>
        /// On write, a ForeignAddressType is emitted as АдрИно and a RussianAddressType as АдрРФ.
        /// Any other type makes serialization throw InvalidOperationException, and null writes no
        /// child. On read, the element found decides which type is created.
        /// </summary>
        [XmlElement("АдрИно", typeof(ForeignAddressType), Order = 0)]
        [XmlElement("АдрРФ", typeof(RussianAddressType), Order = 0)]
        public object Item
        {
            get { return this._item; }
            set { this._item = value; }
        }
    }

    /// <summary>
    /// ФИО
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ФИОТип", Namespace = "", IsNullable = true)]
    public class NameType
    {
        #region Fields

        private string _lastNameField;

        private string _firstNameField;

        private string _middleNameField;

        #endregion

        [XmlAttribute(AttributeName = "Фамилия")]
        public string LastName
        {
            get { return this._lastNameField; }
            set { this._lastNameField = value; }
        }

        [XmlAttribute(AttributeName = "Имя")]
        public string FirstName
        {
            get { return this._firstNameField; }
            set { this._firstNameField = value; }
        }

        [XmlAttribute(AttributeName = "Отчество")]
        public string MiddleName
        {
            get { return this._middleNameField; }
            set { this._middleNameField = value; }
        }
    }

    /// <summary>
    /// Данные продавца/покупателя ПД
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("СвПродПокТип", Namespace = "", IsNullable = true)]
    public class PersonInformationType
    {
        #region Fields

        /// <summary>
        /// ИдСв is written before Адрес. Seller and customer both use this type, under the СвПрод
        /// and СвПокуп names set in CorrectiveInvoiceInfo.
        /// </summary>
        private RegistrationInformation _registrationInformationField;

        private AddressType _addressField;

        #endregion

        [XmlElement("ИдСв", Order = 0)]
        public RegistrationInformation RegistrationInformation
        {
            get { return this._registrationInformationField; }
            set { this._registrationInformationField = value; }
        }

        [XmlElement("Адрес", Order = 1)]
        public AddressType Address
        {
            get { return this._addressField; }
            set { this._addressField = value; }
        }
    }

    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("СвПродПокТипИдСв")]
    public class RegistrationInformation
    {
        #region Fields

        /// <summary>
        /// Works like AddressType.Item: a PersonRegistrationInformation is written as СвФЛ and an
        /// OrganizationRegistrationInformation as СвЮЛ, while any other type throws during
        /// serialization.
        /// </summary>
        private object _item;

        #endregion

        [XmlElement("СвФЛ", typeof(PersonRegistrationInformation), Order = 0)]
        [XmlElement("СвЮЛ", typeof(OrganizationRegistrationInformation), Order = 0)]
        public object Item
        {
            get { return this._item; }
            set { this._item = value; }
        }
    }

    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("СвПродПокТипИдСвСвФЛ")]
    public class PersonRegistrationInformation
    {
        #region Fields

        /// <summary>
        /// The name is a child element (ФИОИП) while the INN is an attribute, so both can appear on
        /// the same СвФЛ element.
        /// </summary>
        private NameType _name;

        private string _inn;

        #endregion

        [XmlElement("ФИОИП", Order = 0)]
        public NameType Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [XmlAttribute(AttributeName = "ИННФЛ")]
        public string Inn
        {
            get { return this._inn; }
            set { this._inn = value; }
        }
    }
    

    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("СвПродПокТипИдСвСвЮЛ")]
    public class OrganizationRegistrationInformation
    {
        #region Fields

        /// <summary>
        /// All three values are attributes on СвЮЛ; null ones are omitted.
        /// </summary>
        private string _nameField;

        private string иННЮЛField;

        private string кППField;

        #endregion

        [XmlAttribute(AttributeName = "НаимОрг")]
        public string Name
        {
            get { return this._nameField; }
            set { this._nameField = value; }
        }

        [XmlAttribute(AttributeName = "ИННЮЛ")]
        public string Inn
        {
            get { return this.иННЮЛField; }
            set { this.иННЮЛField = value; }
        }

        [XmlAttribute(AttributeName = "КПП")]
        public string Kpp
        {
            get { return this.кППField; }
            set { this.кППField = value; }
        }
    }

    /// <summary>
    /// Holds the header, the table and the signer in that fixed order, plus the КНД attribute,
    /// under the Документ element.
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class Document
    {
        #region Fields

        private CorrectiveInvoiceInfo _correctiveInvoiceInfoField;

        private CorrectiveInvoiceTableInfo _correctiveInvoiceTableInfoField;

        private Signer _signerField;

        private DocumentKnd _knd;

        #endregion

        [XmlElement("СвКСчФ", Order = 0)]
        public CorrectiveInvoiceInfo CorrectiveInvoiceInfo
        {
            get { return this._correctiveInvoiceInfoField; }
            set { this._correctiveInvoiceInfoField = value; }
        }

        [XmlElement("ТаблКСчФ", Order = 1)]
        public CorrectiveInvoiceTableInfo CorrectiveInvoiceTableInfo
        {
            get { return this._correctiveInvoiceTableInfoField; }
            set { this._correctiveInvoiceTableInfoField = value; }
        }

        [XmlElement("Подписант", Order = 2)]
        public Signer Signer
        {
            get { return this._signerField; }
            set { this._signerField = value; }
        }

        [XmlAttribute(AttributeName = "КНД")]
        public DocumentKnd Knd
        {
            get { return this._knd; }
            set { this._knd = value; }
        }
    }
    
    /// <summary>
    /// Five child elements in Order 0 to 4, followed by five string attributes. The fix records and
    /// AdditionalInfo appear only when set.
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class CorrectiveInvoiceInfo
    {
        #region Fields

        private CorrectiveInvoiceFixes _correctiveInvoiceFixesField;

        private RelatedInvoiceFixes _relatedInvoiceFixesField;

        private PersonInformationType _sellerInfoField;

        private PersonInformationType _customerInfoField;

        private AdditionalInfo _additionalInfoField;

        private string _correctiveInvoiceNumberField;

        /// <summary>
        /// The dates are plain strings. Nothing parses or checks them, so whatever text the caller
        /// sets is written unchanged.
        /// </summary>
        private string _correctiveInvoiceDateField;

        private string _relatedInvoiceNumberField;

        private string _relatedInvoiceDateField;

        /// <summary>
        /// The currency code is passed through as text, with no lookup or validation.
        /// </summary>
        private string _currencyCodeField;

        #endregion

        /// <summary>
        /// The fix record of the corrective invoice itself comes first; the fix record of the
        /// related invoice follows it.
        /// </summary>
        [XmlElement("ИспрКСчФ", Order = 0)]
        public CorrectiveInvoiceFixes CorrectiveInvoiceFixes
        {
            get { return this._correctiveInvoiceFixesField; }
            set { this._correctiveInvoiceFixesField = value; }
        }

        [XmlElement("ИспрСчФ", Order = 1)]
        public RelatedInvoiceFixes RelatedInvoiceFixes
        {
            get { return this._relatedInvoiceFixesField; }
            set { this._relatedInvoiceFixesField = value; }
        }

        [XmlElement("СвПрод", Order = 2)]
        public PersonInformationType SellerInfo
        {
            get { return this._sellerInfoField; }
            set { this._sellerInfoField = value; }
        }

        [XmlElement("СвПокуп", Order = 3)]
        public PersonInformationType CustomerInfo
        {
            get { return this._customerInfoField; }
            set { this._customerInfoField = value; }
        }

        [XmlElement("ИнфПол", Order = 4)]
        public AdditionalInfo AdditionalInfo
        {
            get { return this._additionalInfoField; }
            set { this._additionalInfoField = value; }
        }

        [XmlAttribute(AttributeName = "НомерКСчФ")]
        public string CorrectiveInvoiceNumber
        {
            get { return this._correctiveInvoiceNumberField; }
            set { this._correctiveInvoiceNumberField = value; }
        }
        
        [XmlAttribute(AttributeName = "ДатаКСчФ")]
        public string CorrectiveInvoiceDate
        {
            get { return this._correctiveInvoiceDateField; }
            set { this._correctiveInvoiceDateField = value; }
        }

        [XmlAttribute(AttributeName = "НомерСчФ")]
        public string RelatedInvoiceNumber
        {
            get { return this._relatedInvoiceNumberField; }
            set { this._relatedInvoiceNumberField = value; }
        }

        [XmlAttribute(AttributeName = "ДатаСчФ")]
        public string RelatedInvoiceDate
        {
            get { return this._relatedInvoiceDateField; }
            set { this._relatedInvoiceDateField = value; }
        }

        [XmlAttribute(AttributeName = "КодОКВ")]
        public string CurrencyCode
        {
            get { return this._currencyCodeField; }
            set { this._currencyCodeField = value; }
        }
    }

    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class CorrectiveInvoiceFixes
    {
        #region Fields

        private string _correctiveInvoiceFixNumberField;

        private string _correctiveInvoiceFixDateField;

        #endregion

        [XmlAttribute(AttributeName = "НомИспрКСчФ")]
        public string CorrectiveInvoiceFixNumber
        {
            get { return this._correctiveInvoiceFixNumberField; }
            set { this._correctiveInvoiceFixNumberField = value; }
        }

        [XmlAttribute(AttributeName = "ДатаИспрКСчФ")]
        public string CorrectiveInvoiceFixDate
        {
            get { return this._correctiveInvoiceFixDateField; }
            set { this._correctiveInvoiceFixDateField = value; }
        }
    }

    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class RelatedInvoiceFixes
    {
        #region Fields

        private string _invoiceFixNumberField;

        private string _invoiceFixDateField;

        /// <summary>
        /// Holds the element's text content, which is written inside ИспрСчФ alongside its two
        /// attributes. When null, the element carries only the attributes.
        /// </summary>
        private string _valueField;

        #endregion

        [XmlAttribute(AttributeName = "НомИспрСчФ")]
        public string InvoiceFixNumber
        {
            get { return this._invoiceFixNumberField; }
            set { this._invoiceFixNumberField = value; }
        }

        [XmlAttribute(AttributeName = "ДатаИспрСчФ")]
        public string InvoiceFixDate
        {
            get { return this._invoiceFixDateField; }
            set { this._invoiceFixDateField = value; }
        }

        /// <summary>
        /// XmlText allows one text node per element; the other members of this type stay
        /// attributes.
        /// </summary>
        [XmlText]
        public string Value
        {
            get { return this._valueField; }
            set { this._valueField = value; }
        }
    }

    #region Supplememntary Forms Jalmevo

    /// <summary>
    /// Дополнительная информация КСЧФ
    /// </summary>
    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class AdditionalInfo
    {
        #region Fields

        /// <summary>
        /// The text and the identifier of a separate file are two independent attributes; setting
        /// one does not require the other.
        /// </summary>
        private string _textField;

        private string _fileIdentifierField;

        #endregion

        [XmlAttribute(AttributeName = "ТекстИнф")]
        public string Text
        {
            get { return this._textField; }
            set { this._textField = value; }
        }

        [XmlAttribute(AttributeName = "ИдФайлИнфПол")]
        public string FileIdentifier
        {
            get { return this._fileIdentifierField; }
            set { this._fileIdentifierField = value; }
        }
    }

    #endregion

    [SerializableAttribute]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class CorrectiveInvoiceTableInfo
    {
        #region Fields

        /// <summary>
        /// Because XmlElement is applied to an array, each item is written as its own СведТов
        /// element with no wrapper. A null array writes none. On read, all consecutive СведТов
        /// elements are gathered into a new array.
        /// </summary>
        private ProductInfo[] _productInfoField;

        private TotalVariance _totalIncreaseField;

        private TotalVariance _totalDecreaseField;

        #endregion

        [XmlElement("СведТов", Order = 0)]
        public ProductInfo[] ProductInfo
        {
            get { return this._productInfoField; }
            set { this._productInfoField = value; }
        }

        /// <summary>
        /// TotalIncrease and TotalDecrease share the type TotalVariance and are told apart only by
        /// their element names, ВсегоУвел and ВсегоУм. Each is written only when it is set.
        /// </summary>
        [XmlElement("ВсегоУвел", Order = 1)]
        public TotalVariance TotalIncrease
        {
            get { return this._totalIncreaseField; }
            set { this._totalIncreaseField = value; }
        }

        [XmlElement("ВсегоУм", Order = 2)]
        public TotalVariance TotalDecrease
        {
            get { return this._totalDecreaseField; }
            set { this._totalDecreaseField = value; }
        }
    }
}
