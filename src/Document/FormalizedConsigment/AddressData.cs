using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace Jalmevo.Client.Api.Document.FormalizedConsigment
{
	/// <summary>
	/// Адрес
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("АдресТип", Namespace="", IsNullable=true)]
	public class AddressData {
		
		/// <summary>
		/// The three members below are alternative ways to give an address. Each is written as its
		/// own child element, and XmlSerializer leaves out any that is null. Set only the one the
		/// document needs; nothing here stops a caller from setting more than one.
		/// </summary>
		private RfAddressData _rfAddressData;
		/// <summary>
		/// This is written as the child element АдрТекст. ForeignAddressData.Text uses the same
		/// name but as an attribute, so the two are not interchangeable in the output.
		/// </summary>
		private string _text;
		private ForeignAddressData _foreignAddressData;
		
		/// <summary>
		/// Адрес РФ
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("АдрРФ")]
		public RfAddressData RfAddressData {
			get {
				return this._rfAddressData;
			}
			set {
				this._rfAddressData = value;
			}
		}
		
		/// <summary>
		/// Адрес в текстовом представлении тега АдрТекст
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("АдрТекст")]
		public string Text {
			get {
				return this._text;
			}
			set {
				this._text = value;
			}
		}
		
		/// <summary>
		/// Адрес за пределами территории РФ
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("АдрИно")]
		public ForeignAddressData ForeignAddressData {
			get {
				return this._foreignAddressData;
			}
			set {
				this._foreignAddressData = value;
			}
		}
	}
	
	/// <summary>
	/// Адрес на территории Российской Федерации
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("АдрРФ1Тип", Namespace="", IsNullable=true)]
	public class RfAddressData {
		
		/// <summary>
		/// Every member of this type is an XML attribute, and a null string attribute is not
		/// written, so unset parts of the address simply do not appear. Values pass through as text
		/// with no format check. Because they are strings, codes such as the zip code keep any
		/// leading zeros exactly as given.
		/// </summary>
		private string _zipCode;
		/// <summary>
		/// The field name differs from the property RegionCode. XmlSerializer uses only the
		/// property and its attribute name КодРегион.
		/// </summary>
		private string _kodregion;
		private string _district;
		private string _city;
		private string _locality;
		private string _street;
		private string _house;
		private string _buiding;
		private string _apartment;
		
		/// <summary>
		/// Почтовый индекс
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Индекс")]
		public string ZipCode {
			get {
				return this._zipCode;
			}
			set {
				this._zipCode = value;
			}
		}
		
		/// <summary>
		/// Код региона
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("КодРегион")]
		public string RegionCode {
			get {
				return this._kodregion;
			}
			set {
				this._kodregion = value;
			}
		}
		
		/// <summary>
		/// Район
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Район")]
		public string District {
			get {
				return this._district;
			}
			set {
				this._district = value;
			}
		}
		
		/// <summary>
		/// Город
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Город")]
		public string City {
			get {
				return this._city;
			}
			set {
				this._city = value;
			}
		}
		
		/// <summary>
		/// Населенный пункт
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаселПункт")]
		public string Locality {
			get {
				return this._locality;
			}
			set {
				this._locality = value;
			}
		}
		
		/// <summary>
		/// Улица
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Улица")]
		public string Street {
			get {
				return this._street;
			}
			set {
				this._street = value;
			}
		}
		
		/// <summary>
		/// Номер дома (владения)
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Дом")]
		public string House {
			get {
				return this._house;
			}
			set {
				this._house = value;
			}
		}
		
		/// <summary>
		/// Номер корпуса
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Корпус")]
		public string Buiding {
			get {
				return this._buiding;
			}
			set {
				this._buiding = value;
			}
		}
		
		/// <summary>
		/// Номер квартиры (офиса)
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Кварт")]
		public string Apartment {
			get {
				return this._apartment;
			}
			set {
				this._apartment = value;
			}
		}
	}
	
	/// <summary>
	/// Адрес за пределами территории Российской Федерации
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("АдрИноТип", Namespace="", IsNullable=true)]
	public class ForeignAddressData {
		
		/// <summary>
		/// Both members are attributes, and a null one is omitted. CountryCode is kept as a string,
		/// so a code written with leading zeros keeps them.
		/// </summary>
		private string _countryCode;
		private string _text;
		
		/// <summary>
		/// Цифровой код страны по Общероссийскому классификатору стран мира (ОКСМ)
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("КодСтр")]
		public string CountryCode {
			get {
				return this._countryCode;
			}
			set {
				this._countryCode = value;
			}
		}
		
		/// <summary>
		/// Адрес в текстовом представлении
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("АдрТекст")]
		public string Text {
			get {
				return this._text;
			}
			set {
				this._text = value;
			}
		}
	}
	
	/// <summary>
	/// ФИО
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("ФИОТип", Namespace="", IsNullable=true)]
	public class FullName {
		
		/// <summary>
		/// All three parts are attributes. A null SecondName leaves the attribute Отчество out,
		/// which is how a name without one is expressed.
		/// </summary>
		private string _surname;
		private string _name;
		private string _secondName;
		
		/// <summary>
		/// Фамилия
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Фамилия")]
		public string Surname {
			get {
				return this._surname;
			}
			set {
				this._surname = value;
			}
		}

		/// <summary>
		/// Имя
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Имя")]
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}

		/// <summary>
		/// Отчество.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Отчество")]
		public string SecondName {
			get {
				return this._secondName;
			}
			set {
				this._secondName = value;
			}
		}
	}
	
	/// <summary>
	/// Информация контактов
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("КонтактТип", Namespace="", IsNullable=true)]
	public class ContactData {
		
		/// <summary>
		/// Both numbers are free-form strings. Null means the attribute is omitted, which matches
		/// the rule that they are given only when known.
		/// </summary>
		private string _telephoneNumber;
		private string _fax;
		
		/// <summary>
		/// Телефон
		/// Указывается при наличии данных
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Тлф")]
		public string TelephoneNumber {
			get {
				return this._telephoneNumber;
			}
			set {
				this._telephoneNumber = value;
			}
		}

		/// <summary>
		/// Факс (код города, номер телефона).
		/// Указывается при наличии данных
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Факс")]
		public string Fax {
			get {
				return this._fax;
			}
			set {
				this._fax = value;
			}
		}
	}
	
	/// <summary>
	/// Данные таблицы
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("ТаблицаТип", Namespace="", IsNullable=true)]
	public class Product {
		
		/// <summary>
		/// Each row is written with all its data in attributes. Decimals go through XmlConvert, so
		/// the separator is always a dot whatever the current culture. IndexNumber is mapped as
		/// xsd:integer but held as a string, so its text must be a whole number with no decimal
		/// point.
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
		/// <summary>
		/// Place and PlaceAmount are also mapped as xsd:integer and held as strings, so they need
		/// whole-number text. The string form is not limited to the range of a CLR integer.
		/// </summary>
		private string _place;
		private string _placeAmount;
		/// <summary>
		/// Brutto pairs with BruttoSpecified. XmlSerializer writes Брутто only when BruttoSpecified
		/// is true, and it sets the flag on read when the attribute is present. Setting Brutto
		/// alone writes nothing.
		/// </summary>
		private decimal _brutto;
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML, so the element name on its property has
		/// no effect. The same holds for every Specified flag in this type.
		/// </summary>
		private bool _bruttoSpecified;
		/// <summary>
		/// Netto has no Specified flag, so Нетто is always written, as 0 when never set.
		/// </summary>
		private decimal _netto;
		private decimal _price;
		private bool _priceSpecified;
		private decimal _sumWithoutTax;
		private bool _sumWithoutTaxSpecified;
		/// <summary>
		/// The rate is a percentage, so a rate of 20 % is stored as 20, not 0.2. It is written only
		/// when TaxSpecified is true.
		/// </summary>
		private decimal _tax;
		private bool _taxSpecified;
		private decimal _taxSum;
		private bool _taxSumSpecified;
		/// <summary>
		/// SumWithTax also has no flag and is always written, as 0 if never set. The other sums and
		/// the rate are optional through their flags.
		/// </summary>
		private decimal _sumWithTax;
		private string _dataField;
		
		/// <summary>
		/// Номер позиции в таблице
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НомТов", DataType="integer")]
		public string IndexNumber {
			get {
				return this._indexNumber;
			}
			set {
				this._indexNumber = value;
			}
		}
		
		/// <summary>
		/// Наименование товара
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
		public string ProductName {
			get {
				return this._productName;
			}
			set {
				this._productName = value;
			}
		}
		
		/// <summary>
		/// Характеристика товара, отличительные особенности:
		/// высший сорт, первый сорт, цвет и т.п
		/// Может быть указан сорт товара
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ХарактерТов")]
		public string ProductDescription {
			get {
				return this._productDescription;
			}
			set {
				this._productDescription = value;
			}
		}
		
		/// <summary>
		/// Сорт товара
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СортТов")]
		public string ProductSort {
			get {
				return this._productSort;
			}
			set {
				this._productSort = value;
			}
		}
		
		/// <summary>
		/// Артикул товара
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("АртикулТов")]
		public string ProductArticul {
			get {
				return this._productArticul;
			}
			set {
				this._productArticul = value;
			}
		}
		
		/// <summary>
		/// Код товара, код  продукции или иной код, позволяющий идентифицировать товар
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("КодТов")]
		public string ProductCode {
			get {
				return this._productCode;
			}
			set {
				this._productCode = value;
			}
		}
		
		/// <summary>
		/// Единица измерения (условное обозначение)
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("НаимЕдИзм")]
		public string MeasureName {
			get {
				return this._measureName;
			}
			set {
				this._measureName = value;
			}
		}
		
		/// <summary>
		/// Код единицы измерения
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
		public string MeasureCode {
			get {
				return this._measureCode;
			}
			set {
				this._measureCode = value;
			}
		}
		
		/// <summary>
		/// Вид упаковки
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ВидУпак")]
		public string ContainerType {
			get {
				return this._containerType;
			}
			set {
				this._containerType = value;
			}
		}
		
		/// <summary>
		/// Порядковый номер грузового места
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Место", DataType="integer")]
		public string Place {
			get {
				return this._place;
			}
			set {
				this._place = value;
			}
		}
		
		/// <summary>
		/// Количество грузовых мест, соответствующих порядковому номеру
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("КолМест", DataType="integer")]
		public string PlaceAmount {
			get {
				return this._placeAmount;
			}
			set {
				this._placeAmount = value;
			}
		}
		
		/// <summary>
		/// Масса брутто
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Брутто")]
		public decimal Brutto {
			get {
				return this._brutto;
			}
			set {
				this._brutto = value;
			}
		}
		
		/// <summary>
		/// Обязательность передачи свойства "Масса брутто"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("БруттоSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BruttoSpecified {
			get {
				return this._bruttoSpecified;
			}
			set {
				this._bruttoSpecified = value;
			}
		}
		
		/// <summary>
		/// Масса нетто
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Нетто")]
		public decimal Netto {
			get {
				return this._netto;
			}
			set {
				this._netto = value;
			}
		}
		
		/// <summary>
		/// Цена товара за единицу измерения без налога, в руб.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Цена")]
		public decimal Price {
			get {
				return this._price;
			}
			set {
				this._price = value;
			}
		}
		
		/// <summary>
		/// Обязательность передачи свойства "Цена товара за единицу измерения без налога, в руб."
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("ЦенаSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PriceSpecified {
			get {
				return this._priceSpecified;
			}
			set {
				this._priceSpecified = value;
			}
		}
		
		/// <summary>
		/// Стоимость товара по данной позиции без налога, в руб.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумБезНДС")]
		public decimal SumWithoutTax {
			get {
				return this._sumWithoutTax;
			}
			set {
				this._sumWithoutTax = value;
			}
		}
		
		/// <summary>
		/// Обязательность передачи свойства "Стоимость товара по данной позиции без налога, в руб."
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумБезНДСSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SumWithoutTaxSpecified {
			get {
				return this._sumWithoutTaxSpecified;
			}
			set {
				this._sumWithoutTaxSpecified = value;
			}
		}
		
		/// <summary>
		/// Ставка налога, %
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СтавкаНДС")]
		public decimal Tax {
			get {
				return this._tax;
			}
			set {
				this._tax = value;
			}
		}
		
		/// <summary>
		/// Обязательность передачи свойства "Ставка налога, [%]"
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СтавкаНДСSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TaxSpecified {
			get {
				return this._taxSpecified;
			}
			set {
				this._taxSpecified = value;
			}
		}
		
		/// <summary>
		/// Сумма налога, в руб.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумНДС")]
		public decimal TaxSum {
			get {
				return this._taxSum;
			}
			set {
				this._taxSum = value;
			}
		}
		
		/// <summary>
		/// Обязательность передачи свойства "Сумма налога, в руб."
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("СумНДСSpecified")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TaxSumSpecified {
			get {
				return this._taxSumSpecified;
			}
			set {
				this._taxSumSpecified = value;
			}
		}
		
		/// <summary>
		/// Стоимость товара по данной позиции с учетом суммы налога, в руб.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("СумУчНДС")]
		public decimal SumWithTax {
			get {
				return this._sumWithTax;
			}
			set {
				this._sumWithTax = value;
			}
		}
		
		/// <summary>
		/// Информационное поле строки
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("ИнфПолСтр")]
		public string DataField {
			get {
				return this._dataField;
			}
			set {
				this._dataField = value;
			}
		}
	}
}
