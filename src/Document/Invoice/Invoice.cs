/*
 * Maps an invoice exchange file onto classes for XmlSerializer: the Cyrillic names in the
 * attributes give the XML shape, while the English property names exist only for code. Where the
 * schema offers a choice, one object property carries several XmlElement attributes and the
 * serializer picks the element name from the runtime type of the stored value. Invoice is the root
 * and also implements IFileData, supplying a file name, serialized bytes and code page 1251 for
 * DocumentSerializer. The tax and excise types add CreateFromString to build their choice from
 * text.
 */
namespace Jalmevo.Client.Api.Document.Invoice
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Complex type %АдрТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("АдресТип", Namespace="", IsNullable=true)]
    public class AddressType
    {
        
        /// <summary>
        /// Holds a ForeignAddressType, written as АдрИно, or a RussianAddressType, written as
        /// АдрРФ; null leaves the element out, and any other type fails when serialized. On
        /// reading, the element name decides which class is created.
        /// </summary>
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрИно", typeof(ForeignAddressType))]
        [System.Xml.Serialization.XmlElementAttribute("АдрРФ", typeof(RussianAddressType))]
        public object Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %АдрИноТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("АдрИноТип", Namespace="", IsNullable=true)]
    public class ForeignAddressType
    {
        
        /// <summary>
        /// The XmlRoot name applies only when this class is serialized on its own; inside
        /// AddressType it is written under АдрИно. Both values are attributes, and a null string
        /// leaves its attribute out.
        /// </summary>
        private string _countrycode;
        
        private string _address;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
        public string CountryCode
        {
            get
            {
                return this._countrycode;
            }
            set
            {
                this._countrycode = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %АдрРФТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("АдрРФТип", Namespace="", IsNullable=true)]
    public class RussianAddressType
    {
        
        /// <summary>
        /// Every address part is an optional string attribute, so null omits it and no format or
        /// length is checked here; ZipCode and RegionCode stay text, keeping any leading zeros.
        /// </summary>
        private string _zipcode;
        
        private string _regioncode;
        
        private string _district;
        
        private string _city;
        
        private string _locality;
        
        private string _street;
        
        private string _house;
        
        private string _building;
        
        private string _apartment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
        public string ZipCode
        {
            get
            {
                return this._zipcode;
            }
            set
            {
                this._zipcode = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
        public string RegionCode
        {
            get
            {
                return this._regioncode;
            }
            set
            {
                this._regioncode = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Район")]
        public string District
        {
            get
            {
                return this._district;
            }
            set
            {
                this._district = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Город")]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
        public string Locality
        {
            get
            {
                return this._locality;
            }
            set
            {
                this._locality = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Улица")]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                this._street = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Дом")]
        public string House
        {
            get
            {
                return this._house;
            }
            set
            {
                this._house = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
        public string Building
        {
            get
            {
                return this._building;
            }
            set
            {
                this._building = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
        public string Apartment
        {
            get
            {
                return this._apartment;
            }
            set
            {
                this._apartment = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СвПродПокТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТип", Namespace="", IsNullable=true)]
    public class PersonInformationType
    {
        
        /// <summary>
        /// Identification is written under ИдСв and the address under Адрес, reusing AddressType so
        /// either address form can appear.
        /// </summary>
        private RegistrationInformation _registrationinformation;
        
        private AddressType _address;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИдСв")]
        public RegistrationInformation RegistrationInformation
        {
            get
            {
                return this._registrationinformation;
            }
            set
            {
                this._registrationinformation = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AddressType Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СвПродПокТипИдСв;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипИдСв")]
    public class RegistrationInformation
    {
        
        /// <summary>
        /// Holds a PersonRegistrationInformation under СвФЛ or an
        /// OrganizationRegistrationInformation under СвЮЛ, chosen by runtime type. AnonymousType
        /// means the class has no named schema type, and its XmlRoot matters only when it is
        /// serialized by itself.
        /// </summary>
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛ", typeof(PersonRegistrationInformation))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛ", typeof(OrganizationRegistrationInformation))]
        public object Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СвПродПокТипИдСвСвФЛ;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипИдСвСвФЛ")]
    public class PersonRegistrationInformation
    {
        
        /// <summary>
        /// The name is a nested ФИОИП element of NameType, while Inn is an attribute on the СвФЛ
        /// element itself.
        /// </summary>
        private NameType _name;
        
        private string _inn;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ФИОИП")]
        public NameType Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn
        {
            get
            {
                return this._inn;
            }
            set
            {
                this._inn = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %ФИОТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ФИОТип", Namespace="", IsNullable=true)]
    public class NameType
    {
        
        /// <summary>
        /// All three name parts are attributes on whichever element holds a NameType, such as ФИОИП
        /// here and in ConsigName.
        /// </summary>
        private string _lastname;
        
        private string _firstname;
        
        private string _middlename;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
        public string LastName
        {
            get
            {
                return this._lastname;
            }
            set
            {
                this._lastname = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Имя")]
        public string FirstName
        {
            get
            {
                return this._firstname;
            }
            set
            {
                this._firstname = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
        public string MiddleName
        {
            get
            {
                return this._middlename;
            }
            set
            {
                this._middlename = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СвПродПокТипИдСвСвЮЛ;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвПродПокТипИдСвСвЮЛ")]
    public class OrganizationRegistrationInformation
    {
        
        /// <summary>
        /// Name, Inn and Kpp are all attributes of СвЮЛ; being plain strings, their digits and
        /// lengths are not checked here.
        /// </summary>
        private string _name;
        
        private string _inn;
        
        private string _kpp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимОрг")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn
        {
            get
            {
                return this._inn;
            }
            set
            {
                this._inn = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("КПП")]
        public string Kpp
        {
            get
            {
                return this._kpp;
            }
            set
            {
                this._kpp = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СвГрузОтпрПолТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("СвГрузОтпрПолТип", Namespace="", IsNullable=true)]
    public class ConsigInformation
    {
        
        /// <summary>
        /// Pairs a name choice under НаимГОП with an address under Адрес, the same AddressType that
        /// PersonInformationType uses.
        /// </summary>
        private ConsigName _name;
        
        private AddressType _address;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НаимГОП")]
        public ConsigName Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Адрес")]
        public AddressType Address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СвГрузОтпрПолТипНаимГОП;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("СвГрузОтпрПолТипНаимГОП")]
    public class ConsigName
    {
        
        /// <summary>
        /// Holds either a plain string, written as the text of НаимОрг, or a NameType written as
        /// ФИОИП; the runtime type selects which attribute applies.
        /// </summary>
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("НаимОрг", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ФИОИП", typeof(NameType))]
        public object Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type %СумАкцизТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("СумАкцизТип", Namespace="", IsNullable=true)]
    public class ExciseTaxAmountType
    {
        
        /// <summary>
        /// Holds a SumAkcizTipBezAkciz value under БезАкциз or a decimal under СумАкциз; a boxed
        /// value of another numeric type, such as an int, matches neither and fails at
        /// serialization.
        /// </summary>
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БезАкциз", typeof(SumAkcizTipBezAkciz))]
        [System.Xml.Serialization.XmlElementAttribute("СумАкциз", typeof(decimal))]
        public object ExciseTaxAmount
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
        
        /// <summary>
        /// Создает значение суммы акциза из строки ("без акциза" или число)
        /// </summary>
        public static ExciseTaxAmountType CreateFromString(string exciseTaxAmount)
        {
            // The result is allocated before the blank check, yet null, empty or whitespace-only
            // input returns null, so callers get no element at all.
            var result = new ExciseTaxAmountType();
            if (string.IsNullOrWhiteSpace(exciseTaxAmount))
            {
                return null;
            }
            // Only the exact lowercase text "без акциза" selects the enum value; anything else
            // goes to decimal.Parse with the invariant culture, so "1250.75" gives 1250.75m, "Без
            // акциза" or "1 250" throws FormatException, and a comma is read as a group separator,
            // turning "12,5" into 125.
            result.ExciseTaxAmount = exciseTaxAmount == "без акциза"
                ? (object)SumAkcizTipBezAkciz.bezAkciza
                : decimal.Parse(exciseTaxAmount, System.Globalization.CultureInfo.InvariantCulture);
            return result;
        }
    }

    /// <summary>
    /// Complex type %СумНДСТип;.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("СумНДСТип", Namespace="", IsNullable=true)]
    public class TaxAmountType
    {
        
        /// <summary>
        /// Holds SumNDSTipBezNDS under БезНДС or a decimal under СумНДС, chosen by runtime type
        /// just as in ExciseTaxAmountType.
        /// </summary>
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("БезНДС", typeof(SumNDSTipBezNDS))]
        [System.Xml.Serialization.XmlElementAttribute("СумНДС", typeof(decimal))]
        public object TaxAmount
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
        
        /// <summary>
        /// Создает значение суммы НДС из строки ("без НДС" или число)
        /// </summary>
        public static TaxAmountType CreateFromString(string taxAmount)
        {
            var result = new TaxAmountType();
            // Blank input, null included, yields null rather than an empty TaxAmountType.
            if (string.IsNullOrWhiteSpace(taxAmount))
            {
                return null;
            }
            // Matching is exact and case-sensitive: "без НДС" maps to bezNds, while "без ндс"
            // falls through to decimal.Parse and throws; "18.00" yields 18.00m under the invariant
            // culture.
            result.TaxAmount = taxAmount == "без НДС"
                ? (object)SumNDSTipBezNDS.bezNds
                : decimal.Parse(taxAmount, System.Globalization.CultureInfo.InvariantCulture);
            return result;
        }
    }
    
    /// <summary>
    /// Element %Файл; of type %тип Файл%.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Файл", IsNullable=false)]
    public class Invoice : Jalmevo.TTC.Container.Interfaces.IFileData
    {
        
        /// <summary>
        /// Root element Файл: the participants and the document body are child elements, while
        /// FileIdentifier, ProgramVersion and FormatVersion are attributes of the root.
        /// </summary>
        private EdxParticipantsInformation _edxparticipantsinformation;
        
        private Document _document;
        
        private string _fileidentifier;
        
        private string _programversion;
        
        private FormatVersion _formatversion;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУчДокОбор")]
        public EdxParticipantsInformation EdxParticipantsInformation
        {
            get
            {
                return this._edxparticipantsinformation;
            }
            set
            {
                this._edxparticipantsinformation = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Документ")]
        public Document Document
        {
            get
            {
                return this._document;
            }
            set
            {
                this._document = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайл")]
        public string FileIdentifier
        {
            get
            {
                return this._fileidentifier;
            }
            set
            {
                this._fileidentifier = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get
            {
                return this._programversion;
            }
            set
            {
                this._programversion = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ВерсФорм")]
        public FormatVersion FormatVersion
        {
            get
            {
                return this._formatversion;
            }
            set
            {
                this._formatversion = value;
            }
        }
        
        /// <summary>
        /// The container file name is the identifier plus .xml, so ABC gives ABC.xml; a null
        /// identifier gives just .xml.
        /// </summary>
        string Jalmevo.TTC.Container.Interfaces.IFileData.Name
        {
            get
            {
                return string.Format("{0}.xml", this.FileIdentifier);
            }
        }
        
        /// <summary>
        /// The getter calls SerializeToXmlBytes each time, so every read reflects the invoice's
        /// current state.
        /// </summary>
        byte[] Jalmevo.TTC.Container.Interfaces.IFileData.Image
        {
            get
            {
                return Jalmevo.Client.Api.Utils.Extensions.SerializeToXmlBytes(this);
            }
        }
        
        /// <summary>
        /// Code page 1251 is the same encoding as DocumentSerializer.DefaultEncoding;
        /// DocumentSerializer.Serialize reads it to write and decode this invoice.
        /// </summary>
        System.Text.Encoding Jalmevo.TTC.Container.Interfaces.IFileData.Encoding
        {
            get
            {
                return System.Text.Encoding.GetEncoding(1251);
            }
        }
        
        /// <summary>
        /// Forwards unchanged to Deserialize; the attribute gives callers of this spelling a
        /// compiler warning.
        /// </summary>
        [System.ObsoleteAttribute("Use Deserialize method instead")]
        public static Invoice Desirialize(byte[] data)
        {
            return Deserialize(data);
        }
        
        /// <summary>
        /// Unlike DocumentSerializer's byte overload, this XmlTextReader reads the raw stream, so
        /// the encoding comes from a byte order mark or the XML declaration rather than from a
        /// parameter.
        /// </summary>
        public static Invoice Deserialize(byte[] data)
        {
            using (var stream = new System.IO.MemoryStream(data))
            using (var reader = new System.Xml.XmlTextReader(stream))
            {
                // Namespaces off makes names match literally against the namespace-free mappings,
                // and a DOCTYPE throws XmlException.
                reader.Namespaces = false;
                reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                var serializer = new XmlSerializer(typeof(Invoice));
                return (Invoice)serializer.Deserialize(reader);
            }
        }
    }
}
