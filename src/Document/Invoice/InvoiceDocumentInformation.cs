/*
 * Describes for XmlSerializer a document rooted at ФайлДокумент with three parts: a description
 * element (InvoiceDescription), a table (InvoiceContent) of product rows with totals, and a
 * signer. Data moves only through get/set properties, with nothing computed or checked, so row
 * numbers, row amounts and grand totals are exactly what callers assign. Consignor and Signer use
 * a typed choice on an object Item, where the runtime type picks the element name on writing and
 * the element name picks the class on reading. Optional decimal attributes pair with ...Specified
 * flags, and decimals without one are always written.
 */
namespace Jalmevo.Client.Api.Document.Invoice
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Root class. A null Description, Content or Signer omits its element. Knd is written as the
    /// КНД attribute, which the serializer only allows for types with a simple text form, such as
    /// enums or primitives.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокумент")]
    public class Document {
        
        private InvoiceDescription _description;
        
        private InvoiceContent _content;
        
        private Signer _signer;
        
        private Knd _knd;
        
        [System.Xml.Serialization.XmlElementAttribute("СвСчФакт")]
        public InvoiceDescription Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Content and Signer follow Description in the output because of member order, and КНД
        /// sits on the root start tag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ТаблСчФакт")]
        public InvoiceContent Content {
            get {
                return this._content;
            }
            set {
                this._content = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Подписант")]
        public Signer Signer {
            get {
                return this._signer;
            }
            set {
                this._signer = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("КНД")]
        public Knd Knd {
            get {
                return this._knd;
            }
            set {
                this._knd = value;
            }
        }
    }
    
    /// <summary>
    /// Seller and Customer share PersonInformationType under different element names, and Consignee
    /// uses ConsigInformation, the same class Consignor offers for its ГрузОтпр choice, so a change
    /// to either shared class affects both places. Child elements follow member order, so the
    /// output runs ИспрСчФ, СвПрод, ГрузОт, ГрузПолуч, СвПРД, СвПокуп, ИнфПол.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФакт")]
    public class InvoiceDescription {
        
        private Correction _correction;
        
        private PersonInformationType _seller;
        
        private Consignor _consignor;
        
        private ConsigInformation _consignee;
        
        private BillingInformation[] _billinginformation;
        
        private PersonInformationType _customer;
        
        private AdditionalInformation _additionalinformation;
        
        private string _invoicenumber;
        
        private string _invoicedate;
        
        private string _currencycode;
        
        /// <summary>
        /// Null means no ИспрСчФ element is written; when set, it writes its two string attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИспрСчФ")]
        public Correction Correction {
            get {
                return this._correction;
            }
            set {
                this._correction = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПрод")]
        public PersonInformationType Seller {
            get {
                return this._seller;
            }
            set {
                this._seller = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ГрузОт")]
        public Consignor Consignor {
            get {
                return this._consignor;
            }
            set {
                this._consignor = value;
            }
        }
        
        /// <summary>
        /// Unlike ГрузОт, ГрузПолуч takes ConsigInformation directly, with no choice wrapper in
        /// between.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ГрузПолуч")]
        public ConsigInformation Consignee {
            get {
                return this._consignee;
            }
            set {
                this._consignee = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes one СвПРД element per item with no wrapper: two items give
        /// two sibling СвПРД elements between ГрузПолуч and СвПокуп, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвПРД")]
        public BillingInformation[] BillingInformation {
            get {
                return this._billinginformation;
            }
            set {
                this._billinginformation = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СвПокуп")]
        public PersonInformationType Customer {
            get {
                return this._customer;
            }
            set {
                this._customer = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ИнфПол")]
        public AdditionalInformation AdditionalInformation {
            get {
                return this._additionalinformation;
            }
            set {
                this._additionalinformation = value;
            }
        }
        
        /// <summary>
        /// The number and date are strings, so the serializer neither parses nor formats them; they
        /// are written as set and kept as read, with no date layout enforced.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомерСчФ")]
        public string InvoiceNumber {
            get {
                return this._invoicenumber;
            }
            set {
                this._invoicenumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаСчФ")]
        public string InvoiceDate {
            get {
                return this._invoicedate;
            }
            set {
                this._invoicedate = value;
            }
        }
        
        /// <summary>
        /// Kept as text, so a code with leading zeros keeps them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КодОКВ")]
        public string CurrencyCode {
            get {
                return this._currencycode;
            }
            set {
                this._currencycode = value;
            }
        }
    }
    
    /// <summary>
    /// Its two attributes are plain strings, so the correction date follows no enforced format, the
    /// same as InvoiceDate.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИспрСчФ")]
    public class Correction {
        
        private string _correctionnumber;
        
        private string _correctiondate;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомИспрСчФ")]
        public string CorrectionNumber {
            get {
                return this._correctionnumber;
            }
            set {
                this._correctionnumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаИспрСчФ")]
        public string CorrectionDate {
            get {
                return this._correctiondate;
            }
            set {
                this._correctiondate = value;
            }
        }
    }
    
    /// <summary>
    /// Item is a typed choice. On writing, a ConsigInformation becomes ГрузОтпр and a HimSelf
    /// becomes ОнЖе, a value of any other type makes serialization throw, and a null Item leaves
    /// ГрузОт with no child. On reading, whichever element appears decides the class placed in
    /// Item, so code using it must test its type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактГрузОт")]
    public class Consignor {
        
        private object _item;
        
        [System.Xml.Serialization.XmlElementAttribute("ГрузОтпр", typeof(ConsigInformation))]
        [System.Xml.Serialization.XmlElementAttribute("ОнЖе", typeof(HimSelf))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of the repeated СвПРД list; both attributes are strings written verbatim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактСвПРД")]
    public class BillingInformation {
        
        private string _billingnumber;
        
        private string _billingdate;
        
        [System.Xml.Serialization.XmlAttributeAttribute("НомерПРД")]
        public string BillingNumber {
            get {
                return this._billingnumber;
            }
            set {
                this._billingnumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ДатаПРД")]
        public string BillingDate {
            get {
                return this._billingdate;
            }
            set {
                this._billingdate = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a repeated list of ТекстИнф pairs and an ИдФайлИнфПол attribute; a null Text writes no
    /// ТекстИнф elements and leaves only the attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИнфПол")]
    public class AdditionalInformation {
        
        private FailDokumentSvSchFaktInfPolTekstInf[] _text;
        
        private string _fileidentifier;
        
        [System.Xml.Serialization.XmlElementAttribute("ТекстИнф")]
        public FailDokumentSvSchFaktInfPolTekstInf[] Text {
            get {
                return this._text;
            }
            set {
                this._text = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИдФайлИнфПол")]
        public string FileIdentifier {
            get {
                return this._fileidentifier;
            }
            set {
                this._fileidentifier = value;
            }
        }
    }
    
    /// <summary>
    /// Same two attributes as AdditionalInformationRow but a separate class with its own root name,
    /// so an array of one type cannot hold the other.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументСвСчФактИнфПолТекстИнф")]
    public class FailDokumentSvSchFaktInfPolTekstInf {
        
        private string _identif;
        
        private string _znachen;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif {
            get {
                return this._identif;
            }
            set {
                this._identif = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen {
            get {
                return this._znachen;
            }
            set {
                this._znachen = value;
            }
        }
    }
    
    /// <summary>
    /// Per-row pair used by the ИнфПолСтр list of Product; it is distinct from the ТекстИнф class
    /// even though the attributes match.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовИнфПолСтр")]
    public class AdditionalInformationRow {
        
        private string _identif;
        
        private string _znachen;
        
        [System.Xml.Serialization.XmlAttributeAttribute("Идентиф")]
        public string Identif {
            get {
                return this._identif;
            }
            set {
                this._identif = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Значен")]
        public string Znachen {
            get {
                return this._znachen;
            }
            set {
                this._znachen = value;
            }
        }
    }
    
    /// <summary>
    /// Products writes one СведТов element per item in array order. PaymentDetails is not derived
    /// from the rows, so its totals are whatever is assigned and can differ from the row sums.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФакт")]
    public class InvoiceContent {
        
        private Product[] _products;
        
        private PaymentDetails _paymentdetails;
        
        [System.Xml.Serialization.XmlElementAttribute("СведТов")]
        public Product[] Products {
            get {
                return this._products;
            }
            set {
                this._products = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ВсегоОпл")]
        public PaymentDetails PaymentDetails {
            get {
                return this._paymentdetails;
            }
            set {
                this._paymentdetails = value;
            }
        }
    }
    
    /// <summary>
    /// One table row. ComVisible(false) hides the class from COM callers. Attributes and elements
    /// are interleaved in the declarations, but on output every attribute sits on the СведТов start
    /// tag and the children follow in member order: Акциз, СумНал, СвТД, ИнфПолСтр.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТов")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Product {
        
        private ExciseTaxAmountType _excisetax;
        
        private TaxRateEnum _taxrate;
        
        private TaxAmountType _taxamount;
        
        private string[] _countrycode;
        
        private string[] _customdeclarationnumber;
        
        private string _tablerownumber;
        
        private string _name;
        
        private string _unitcode;
        
        /// <summary>
        /// Each optional decimal has its own bool flag field, and the pair must be set together for
        /// the value to reach the XML.
        /// </summary>
        private decimal _quantity;
        
        private bool _quantityspecified;
        
        private decimal _unitrate;
        
        private bool _unitratespecified;
        
        private decimal _totalamountexcludingtaxes;
        
        private bool _totalamountexcludingtaxesspecified;
        
        private decimal _totalamountincludingtaxes;
        
        private AdditionalInformationRow[] _additionalinformations;

        private FailDokumentTablSchFaktSvedTovSvTD[] _svtd;

        [System.Xml.Serialization.XmlElementAttribute("Акциз")]
        public ExciseTaxAmountType ExciseTax {
            get {
                return this._excisetax;
            }
            set {
                this._excisetax = value;
            }
        }
        
        /// <summary>
        /// An enum attribute with no Specified flag, so it is always written; a new Product writes
        /// the enum's default member.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НалСт")]
        public TaxRateEnum TaxRate {
            get {
                return this._taxrate;
            }
            set {
                this._taxrate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СумНал")]
        public TaxAmountType TaxAmount {
            get {
                return this._taxamount;
            }
            set {
                this._taxamount = value;
            }
        }
        
        /// <summary>
        /// DataType="integer" marks the attribute as xs:integer for the serializer while the value
        /// stays a string, so no fixed-width integer limit applies on the C# side; nothing
        /// renumbers rows or checks them against array position.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НомСтр", DataType="integer")]
        public string TableRowNumber {
            get {
                return this._tablerownumber;
            }
            set {
                this._tablerownumber = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute value, so the XML writer escapes quotes, ampersands and angle
        /// brackets in the name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("НаимТов")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Kept as text, so a unit code keeps any leading zeros.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ОКЕИ_Тов")]
        public string UnitCode {
            get {
                return this._unitcode;
            }
            set {
                this._unitcode = value;
            }
        }
        
        /// <summary>
        /// Written only when QuantitySpecified is true: a Quantity of 2.5 with the flag false
        /// writes no КолТов attribute, and with the flag true it writes КолТов="2.5". Decimals are
        /// written in invariant form, so a comma never appears as the separator.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("КолТов")]
        public decimal Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer links it to Quantity by
        /// the Specified suffix, consults it on writing and sets it true when reading finds КолТов.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("КолТовSpecified")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this._quantityspecified;
            }
            set {
                this._quantityspecified = value;
            }
        }
        
        /// <summary>
        /// UnitRate and UnitRateSpecified follow the same pattern: setting UnitRate alone is not
        /// enough for ЦенаТов to appear.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("ЦенаТов")]
        public decimal UnitRate {
            get {
                return this._unitrate;
            }
            set {
                this._unitrate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ЦенаТовSpecified")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitRateSpecified {
            get {
                return this._unitratespecified;
            }
            set {
                this._unitratespecified = value;
            }
        }
        
        /// <summary>
        /// Same pattern again: СтТовБезНДС is written only when TotalAmountExcludingTaxesSpecified
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДС")]
        public decimal TotalAmountExcludingTaxes {
            get {
                return this._totalamountexcludingtaxes;
            }
            set {
                this._totalamountexcludingtaxes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СтТовБезНДСSpecified")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmountExcludingTaxesSpecified {
            get {
                return this._totalamountexcludingtaxesspecified;
            }
            set {
                this._totalamountexcludingtaxesspecified = value;
            }
        }
        
        /// <summary>
        /// No Specified companion, so СтТовУчНал is always written, as 0 when never set; it is not
        /// computed from the other amounts.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНал")]
        public decimal TotalAmountIncludingTaxes {
            get {
                return this._totalamountincludingtaxes;
            }
            set {
                this._totalamountincludingtaxes = value;
            }
        }

        /// <summary>
        /// Repeated СвТД elements, one per array item, each carrying KodProish and NomerTD; a null
        /// array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("СвТД")]
        public FailDokumentTablSchFaktSvedTovSvTD[] SvTD
        {
            get
            {
                return this._svtd;
            }
            set
            {
                this._svtd = value;
            }
        }

        /// <summary>
        /// Repeated ИнфПолСтр elements, one per item, written after СвТД because of member order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ИнфПолСтр")]
        public AdditionalInformationRow[] AdditionalInformations {
            get {
                return this._additionalinformations;
            }
            set {
                this._additionalinformations = value;
            }
        }
    }

    /// <summary>
    /// Two optional string attributes, written verbatim when non-null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактСведТовСвТД")]
    public class FailDokumentTablSchFaktSvedTovSvTD
    {

        private string _kodproish;

        private string _nomertd;

        [System.Xml.Serialization.XmlAttributeAttribute("КодПроисх")]
        public string KodProish
        {
            get
            {
                return this._kodproish;
            }
            set
            {
                this._kodproish = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("НомерТД")]
        public string NomerTD
        {
            get
            {
                return this._nomertd;
            }
            set
            {
                this._nomertd = value;
            }
        }
    }

    /// <summary>
    /// Mirrors the Product amounts at document level. A total without tax of 100.00 with
    /// TotalAmountExcludingTaxesSpecified false writes only СтТовУчНалВсего, which has no flag and
    /// always appears; neither total is summed from the rows.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактВсегоОпл")]
    public class PaymentDetails {
        
        private TaxAmountType _totaltaxes;
        
        private decimal _totalamountexcludingtaxes;
        
        private bool _totalamountexcludingtaxesspecified;
        
        private decimal _totalamountincludingtaxes;
        
        [System.Xml.Serialization.XmlElementAttribute("СумНалВсего")]
        public TaxAmountType TotalTaxes {
            get {
                return this._totaltaxes;
            }
            set {
                this._totaltaxes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal TotalAmountExcludingTaxes {
            get {
                return this._totalamountexcludingtaxes;
            }
            set {
                this._totalamountexcludingtaxes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("СтТовБезНДСВсегоSpecified")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmountExcludingTaxesSpecified {
            get {
                return this._totalamountexcludingtaxesspecified;
            }
            set {
                this._totalamountexcludingtaxesspecified = value;
            }
        }
        
        /// <summary>
        /// No flag, so this total is always written, as 0 when never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalAmountIncludingTaxes {
            get {
                return this._totalamountincludingtaxes;
            }
            set {
                this._totalamountincludingtaxes = value;
            }
        }
    }
    
    /// <summary>
    /// Item is a typed choice like the one in Consignor. A PersonSignerInformation writes ИП and an
    /// OrganizationSignerInformation writes ЮЛ; another type makes serialization throw. Reading
    /// sets Item to the class that matches whichever element appears.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписант")]
    public class Signer {
        
        private object _item;
        
        [System.Xml.Serialization.XmlElementAttribute("ИП", typeof(PersonSignerInformation))]  
        [System.Xml.Serialization.XmlElementAttribute("ЮЛ", typeof(OrganizationSignerInformation))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }
    
    /// <summary>
    /// Uses NameType under ФИО rather than FIOTip. Its two strings, ИННФЛ and СвГосРегИП, are
    /// written verbatim when non-null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантИП")]
    public class PersonSignerInformation {
        
        private NameType _name;
        
        private string _inn;
        
        private string _personstateregistrationcertificaterequisites;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public NameType Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННФЛ")]
        public string Inn {
            get {
                return this._inn;
            }
            set {
                this._inn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("СвГосРегИП")]
        public string PersonStateRegistrationCertificateRequisites {
            get {
                return this._personstateregistrationcertificaterequisites;
            }
            set {
                this._personstateregistrationcertificaterequisites = value;
            }
        }
    }
    
    /// <summary>
    /// Position maps to Должн, the same attribute name DoverennostTipVydanaKomu uses, but the
    /// classes are unrelated. Inn here maps to ИННЮЛ while PersonSignerInformation.Inn maps to
    /// ИННФЛ, so properties with the same name write different attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументПодписантЮЛ")]
    public class OrganizationSignerInformation {
        
        private NameType _name;
        
        private string _inn;
        
        private string _position;
        
        [System.Xml.Serialization.XmlElementAttribute("ФИО")]
        public NameType Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ИННЮЛ")]
        public string Inn {
            get {
                return this._inn;
            }
            set {
                this._inn = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Должн")]
        public string Position {
            get {
                return this._position;
            }
            set {
                this._position = value;
            }
        }
    }
}
