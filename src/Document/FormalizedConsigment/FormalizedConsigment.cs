using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document.FormalizedConsigment
{
    /// <summary>
    /// "Файл".
    /// </summary>
    [Serializable]
    [XmlRoot("Файл", Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class FormalizedConsigment : IFileData
    {
        /// <summary>
        /// Root of the document tree and the only type read back by Deserialize. Child elements are
        /// written in the order their properties are declared, so moving a property moves its
        /// element in every file produced. Name, Image and Encoding are computed on each read. Name
        /// is FileIdentifier plus ".xml". Image serialises the whole tree again on every access, so
        /// later edits show up in the next read. Encoding asks for code page 1251, which on .NET
        /// Core and later exists only after CodePagesEncodingProvider is registered; otherwise
        /// GetEncoding throws.
        /// </summary>
        private EdxParticipantsInformation _edxParticipantsInformation;
        private Document _document;
        private string _fileIdentifier;
        private string _programVersion;
        private FormatVersion _formatVersion;

        /// <summary>
        /// Информация об участниках электронного документооборота
        /// ("ФайлСвУчДокОбор").
        /// </summary>
        [XmlElement("СвУчДокОбор")]
        public EdxParticipantsInformation EdxParticipantsInformation
        {
            // A null value writes no СвУчДокОбор element, and a file without that element reads
            // back with this property left null.
            get => _edxParticipantsInformation;
            set => _edxParticipantsInformation = value;
        }

        /// <summary>
        /// Содержание бизнес-процесса «Сведения о документе и подписанте»
        /// ("ФайлДокумент").
        /// </summary>
        [XmlElement("Документ")]
        public Document Document
        {
            // A null Document omits the Документ element entirely, including the signer and the
            // consignment data below it.
            get => _document;
            set => _document = value;
        }

        /// <summary>
        /// Идентификатор файла информационного обмена
        /// ("ИдФайл").
        /// </summary>
        [XmlAttribute("ИдФайл")]
        public string FileIdentifier
        {
            // This value also forms Name, so it doubles as the file name. A null identifier gives
            // the name ".xml", and on write it omits the ИдФайл attribute.
            get => _fileIdentifier;
            set => _fileIdentifier = value;
        }

        /// <summary>
        /// Версия программы, с помощью которой сформирован файл
        /// ("ВерсПрог").
        /// </summary>
        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get => _programVersion;
            set => _programVersion = value;
        }

        /// <summary>
        /// Версия формата
        /// ("ВерсФорм").
        /// </summary>
        [XmlAttribute("ВерсФорм")]
        public FormatVersion FormatVersion
        {
            // Written as an attribute whose text comes from the FormatVersion type's own XML
            // mapping; changing that type changes what every file states here.
            get => _formatVersion;
            set => _formatVersion = value;
        }

        #region Implementation of IFileData

        /// <inheritdoc />
        public string Name => $"{FileIdentifier}.xml";

        /// <inheritdoc />
        public byte[] Image => this.SerializeToXmlBytes();

        /// <inheritdoc />
        public Encoding Encoding => Encoding.GetEncoding(1251);

        #endregion

        /// <summary>
        /// Turns raw file bytes back into the tree. A null array throws ArgumentNullException from
        /// the MemoryStream constructor. Empty bytes, malformed XML or a root other than Файл make
        /// Deserialize throw InvalidOperationException wrapping the underlying error. The byte
        /// encoding is taken from the XML declaration in the data, so a code page 1251 file needs
        /// no separate decoding step.
        /// </summary>
        public static FormalizedConsigment Deserialize(byte[] data)
        {
            // The using blocks dispose the stream and the reader when the method returns,
            // including when deserialisation throws.
            using (var stream = new MemoryStream(data))
            {
                // With namespace processing off, every name is matched exactly as written, prefix
                // included, and elements report an empty namespace, which matches the empty
                // Namespace on the root. A null XmlResolver stops the reader from fetching
                // external DTDs or entities that the input refers to.
                using (var xmlTextReader = new XmlTextReader(stream) { Namespaces = false, XmlResolver = null })
                {
                    // The XmlSerializer(Type) constructor reuses its generated serialization
                    // assembly across calls, so creating one per call costs a cache lookup, not
                    // new code generation.
                    var serializer = new XmlSerializer(typeof(FormalizedConsigment));
                    // The cast cannot fail after a successful read, because this serializer was
                    // built for this one type.
                    return (FormalizedConsigment)serializer.Deserialize(xmlTextReader);
                }
            }
        }
    }

    /// <summary>
    /// Информация об участниках электронного документооборота
    /// ("ФайлСвУчДокОбор").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлСвУчДокОбор")]
    [XmlType(AnonymousType = true)]
    public class EdxParticipantsInformation
    {
        /// <summary>
        /// The two identifiers are attributes written verbatim. Nothing here checks their format or
        /// that they differ. A null one is left out rather than written empty.
        /// </summary>
        private EdxOperatorInformation _edxOperatorInformationSf;
        private string _sellerIdentifier;
        private string _customerIdentifier;

        /// <summary>
        /// Информация об операторе электронного документооборота отправителя счета-фактуры
        /// ("СвОЭДОтпрСФ").
        /// </summary>
        [XmlElement("СвОЭДОтпрСФ")]
        public EdxOperatorInformation EdxOperatorInformationSf
        {
            get => _edxOperatorInformationSf;
            set => _edxOperatorInformationSf = value;
        }

        /// <summary>
        /// Идентификатор организации отправителя (для взаимодействия операторов электронного документооборота)
        /// ("ИдОтпр").
        /// </summary>
        [XmlAttribute("ИдОтпр")]
        public string SellerIdentifier
        {
            get => _sellerIdentifier;
            set => _sellerIdentifier = value;
        }

        /// <summary>
        /// Идентификатор организации получателя (для взаимодействия операторов электронного документооборота)
        /// ("ИдПок").
        /// </summary>
        [XmlAttribute("ИдПок")]
        public string CustomerIdentifier
        {
            get => _customerIdentifier;
            set => _customerIdentifier = value;
        }
    }

    /// <summary>
    /// Информация об операторе электронного документооборота отправителя счета-фактуры
    /// ("СвОЭДОтпр").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлСвУчДокОборСвОЭДОтпр")]
    [XmlType(AnonymousType = true)]
    public class EdxOperatorInformation
    {
        /// <summary>
        /// All three values are attributes of one element, and a null string omits its attribute.
        /// Inn is a string, so an INN with leading zeros round-trips unchanged.
        /// </summary>
        private string _name;
        private string _inn;
        private string _edxOperatorIdentifierSf;

        /// <summary>
        /// Наименование организации, обеспечивающей передачу счетов-фактур в электронном виде по телекоммуникационным каналам связи
        /// ("НаимОрг").
        /// </summary>
        [XmlAttribute("НаимОрг")]
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// ИНН организации, обеспечивающей передачу счетов-фактур в электронном виде по телекоммуникационным каналам связи
        /// ("ИННЮЛ").
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get => _inn;
            set => _inn = value;
        }

        /// <summary>
        /// Идентификатор участника электронного документооборота по выставлению счетов-фактур
        /// ("ИдЭДОСФ").
        /// </summary>
        [XmlAttribute("ИдЭДОСФ")]
        public string EdxOperatorIdentifierSf
        {
            get => _edxOperatorIdentifierSf;
            set => _edxOperatorIdentifierSf = value;
        }
    }

    /// <summary>
    /// Содержание бизнес-процесса «Сведения о документе и подписанте»
    /// ("ФайлДокумент").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокумент")]
    [XmlType(AnonymousType = true)]
    public class Document
    {
        /// <summary>
        /// Date and CreationTime are strings written exactly as given. Their text format is fixed
        /// by whoever fills them in, since the serializer neither formats nor checks them. Knd is
        /// written from its own type's XML mapping.
        /// </summary>
        private ConsigmentDescription _consigmentDescription;
        private SignerData _signer;
        private Knd _knd;
        private string _date;
        private string _creationTime;

        /// <summary>
        /// Сведения о товарной накладной
        /// ("ФайлДокументСвТНО").
        /// </summary>
        [XmlElement("СвТНО")]
        public ConsigmentDescription ConsigmentDescription
        {
            get => _consigmentDescription;
            set => _consigmentDescription = value;
        }

        /// <summary>
        /// Сведения о подписанте
        /// ("Подписант").
        /// </summary>
        [XmlElement("Подписант")]
        public SignerData Signer
        {
            // A null Signer omits Подписант. When it is set, its Item decides whether an ИП or a
            // ЮЛ child is written.
            get => _signer;
            set => _signer = value;
        }

        /// <summary>
        /// Код налоговой формы
        /// ("КНД").
        /// </summary>
        [XmlAttribute("КНД")]
        public Knd Knd
        {
            get => _knd;
            set => _knd = value;
        }

        /// <summary>
        /// Дата формирования документа
        /// ("ДатаДок").
        /// </summary>
        [XmlAttribute("ДатаДок")]
        public string Date
        {
            get => _date;
            set => _date = value;
        }

        /// <summary>
        /// Время формирования документа
        /// ("ВремДок").
        /// </summary>
        [XmlAttribute("ВремДок")]
        public string CreationTime
        {
            get => _creationTime;
            set => _creationTime = value;
        }
    }

    /// <summary>
    /// Сведения о товарной накладной
    /// ("ФайлДокументСвТНО").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНО")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentDescription
    {
        /// <summary>
        /// Elements are written in this order: ГрузОт, ГрузПолуч, Поставщик, Плательщик, Основание,
        /// ТранНакл, ВидОперации, ТН, ОтпускГруз, ИнфПол. The last three properties are attributes,
        /// so their position among the members does not matter. Any null element property is
        /// skipped.
        /// </summary>
        private ConsignorData _consignor;
        private ParticipantData _consignee;
        private ParticipantData _supplier;
        private ParticipantData _payer;
        private AuthorityData _authority;
        private WaybillData _waybill;
        private string _operationTypeCode;
        private ConsigmentData _consignment;
        private ShipmentData _shipmentData;
        private InformationField _dataField;
        private PrimaryDocument _promaryDocument;
        private PrimaryDocumentForm _primaryDocumentCode;
        private PrimaryDocumentFormNumber _primaryDocumentFormNumber;

        /// <summary>
        /// Сведения о грузоотправителе
        /// ("ФайлДокументСвТНОГрузОт").
        /// </summary>
        [XmlElement("ГрузОт")]
        public ConsignorData Consignor
        {
            // ГрузОт is a wrapper that holds the participant in a nested ГрузОтпр element. The
            // three participant properties below are written directly instead, with no wrapper.
            get => _consignor;
            set => _consignor = value;
        }

        /// <summary>
        /// Сведения о грузополучателе
        /// ("ГрузПолуч").
        /// </summary>
        [XmlElement("ГрузПолуч")]
        public ParticipantData Consignee
        {
            // Consignee, Supplier and Payer share ParticipantData, so each of these elements gets
            // the same child layout and the same ОКПО attribute.
            get => _consignee;
            set => _consignee = value;
        }

        /// <summary>
        /// Сведения о поставщике
        /// ("Поставщик").
        /// </summary>
        [XmlElement("Поставщик")]
        public ParticipantData Supplier
        {
            get => _supplier;
            set => _supplier = value;
        }

        /// <summary>
        /// Сведения о плательщике
        /// ("Плательщик").
        /// </summary>
        [XmlElement("Плательщик")]
        public ParticipantData Payer
        {
            get => _payer;
            set => _payer = value;
        }

        /// <summary>
        /// Основание деятельности грузоотправителя
        /// ("ФайлДокументСвТНООснование").
        /// </summary>
        [XmlElement("Основание")]
        public AuthorityData Authority
        {
            get => _authority;
            set => _authority = value;
        }

        /// <summary>
        /// Информация о транспортной накладной
        /// ("ФайлДокументСвТНОТранНакл").
        /// </summary>
        [XmlElement("ТранНакл")]
        public WaybillData Waybill
        {
            get => _waybill;
            set => _waybill = value;
        }

        /// <summary>
        /// Код вида деятельности
        /// ("ВидОперации").
        /// </summary>
        [XmlElement("ВидОперации")]
        public string OperationTypeCode
        {
            // A string marked as an element becomes the text content of ВидОперации, not an
            // attribute. Null omits the element, while an empty string writes an empty element.
            get => _operationTypeCode;
            set => _operationTypeCode = value;
        }

        /// <summary>
        /// Сведения о товарно-транспортной накладной
        /// ("ФайлДокументСвТНОТН").
        /// </summary>
        [XmlElement("ТН")]
        public ConsigmentData Consignment
        {
            get => _consignment;
            set => _consignment = value;
        }

        /// <summary>
        /// Информация об отпуске груза
        /// ("ФайлДокументСвТНООтпускГруз").
        /// </summary>
        [XmlElement("ОтпускГруз")]
        public ShipmentData ShipmentData
        {
            get => _shipmentData;
            set => _shipmentData = value;
        }

        /// <summary>
        /// Поле для текстовой информации
        /// ("ФайлДокументСвТНОИнфПол").
        /// </summary>
        [XmlElement("ИнфПол")]
        public InformationField DataField
        {
            get => _dataField;
            set => _dataField = value;
        }

        /// <summary>
        /// Наименование первичного документа
        /// ("НаимПервДок").
        /// </summary>
        [XmlAttribute("НаимПервДок")]
        public PrimaryDocument PrimaryDocument
        {
            // These three attributes take their text from their own types' XML mappings, not from
            // the names of the properties.
            get => _promaryDocument;
            set => _promaryDocument = value;
        }

        /// <summary>
        /// Код формы первичного документа по ОКУД
        /// ("ОКУДПервДок").
        /// </summary>
        [XmlAttribute("ОКУДПервДок")]
        public PrimaryDocumentForm PrimaryDocumentCode
        {
            get => _primaryDocumentCode;
            set => _primaryDocumentCode = value;
        }

        /// <summary>
        /// Номер первичной учетной формы
        /// ("НомФорм").
        /// </summary>
        [XmlAttribute("НомФорм")]
        public PrimaryDocumentFormNumber PrimaryDocumentFormNumber
        {
            get => _primaryDocumentFormNumber;
            set => _primaryDocumentFormNumber = value;
        }
    }

    /// <summary>
    /// Сведения о грузоотправителе
    /// ("ФайлДокументСвТНОГрузОт").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОГрузОт")]
    [XmlType(AnonymousType = true)]
    public class ConsignorData
    {
        /// <summary>
        /// PrimaryActivityCode is an attribute of ГрузОт. Inside ГрузОт, ГрузОтпр is written before
        /// СтруктПодр because of declaration order.
        /// </summary>
        private ParticipantData _consignor;
        private string _subdivision;
        private string _primaryActivityCode;

        /// <summary>
        /// Сведения о грузоотправителе
        /// ("ГрузОтпр").
        /// </summary>
        [XmlElement("ГрузОтпр")]
        public ParticipantData Consignor
        {
            get => _consignor;
            set => _consignor = value;
        }

        /// <summary>
        /// Структурное подразделение
        /// ("СтруктПодр").
        /// </summary>
        [XmlElement("СтруктПодр")]
        public string Subdivision
        {
            get => _subdivision;
            set => _subdivision = value;
        }

        /// <summary>
        /// Код по Общероссийскому классификатору продукции
        /// ("ОКДП").
        /// </summary>
        [XmlAttribute("ОКДП")]
        public string PrimaryActivityCode
        {
            get => _primaryActivityCode;
            set => _primaryActivityCode = value;
        }
    }

    /// <summary>
    /// Сведения об основании, по которому действует грузоотправитель
    /// ("ФайлДокументСвТНООснование").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНООснование")]
    [XmlType(AnonymousType = true)]
    public class AuthorityData
    {
        /// <summary>
        /// All four values are attributes of Основание. Date is a string, so its text goes out
        /// unchanged, in whatever format the caller chose.
        /// </summary>
        private string _name;
        private string _documentNumber;
        private string _date;
        private string _additionalData;

        /// <summary>
        /// Наименование основания (доверенности)
        /// ("НаимОсн").
        /// </summary>
        [XmlAttribute("НаимОсн")]
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// Номер основания (доверенности)
        /// ("НомОсн").
        /// </summary>
        [XmlAttribute("НомОсн")]
        public string DocumentNumber
        {
            get => _documentNumber;
            set => _documentNumber = value;
        }

        /// <summary>
        /// Дата составления основания (доверенности)
        /// ("ДатаОсн").
        /// </summary>
        [XmlAttribute("ДатаОсн")]
        public string Date
        {
            get => _date;
            set => _date = value;
        }

        /// <summary>
        /// Дополнительные сведения
        /// ("ДопСвОсн").
        /// </summary>
        [XmlAttribute("ДопСвОсн")]
        public string AdditionalData
        {
            get => _additionalData;
            set => _additionalData = value;
        }
    }

    /// <summary>
    /// Информация о транспортной накладной
    /// ("ФайлДокументСвТНОТранНакл").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТранНакл")]
    [XmlType(AnonymousType = true)]
    public class WaybillData
    {
        private string _documentNumber;
        private string _documentDate;

        /// <summary>
        /// Номер транспортной накладной формы №1-Т
        /// ("НомТранНакл").
        /// </summary>
        [XmlAttribute("НомТранНакл")]
        public string DocumentNumber
        {
            get => _documentNumber;
            set => _documentNumber = value;
        }

        /// <summary>
        /// Дата транспортной накладной
        /// ("ДатаТранНакл").
        /// </summary>
        [XmlAttribute("ДатаТранНакл")]
        public string DocumentDate
        {
            get => _documentDate;
            set => _documentDate = value;
        }
    }

    /// <summary>
    /// Сведения о товарно-транспортной накладной
    /// ("ФайлДокументСвТНОТН").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТН")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentData
    {
        /// <summary>
        /// Таблица is written before ТНОбщ, and НомТН and ДатаТН are attributes of ТН. The dates
        /// here are strings, written as given.
        /// </summary>
        private ConsigmentTable _table;
        private ConsigmentTableDescription _consigmentTableDescription;
        private string _documentNumber;
        private string _documentDate;

        /// <summary>
        /// Табличная часть товарной накладной
        /// ("ФайлДокументСвТНОТНТаблица").
        /// </summary>
        [XmlElement("Таблица")]
        public ConsigmentTable Table
        {
            get => _table;
            set => _table = value;
        }

        /// <summary>
        /// Заключительная информация по таблице товарной накладной
        /// ("ФайлДокументСвТНОТНТНОбщ").
        /// </summary>
        [XmlElement("ТНОбщ")]
        public ConsigmentTableDescription ConsigmentTableDescription
        {
            get => _consigmentTableDescription;
            set => _consigmentTableDescription = value;
        }

        /// <summary>
        /// Номер документа
        /// ("НомТН").
        /// </summary>
        [XmlAttribute("НомТН")]
        public string DocumentNumber
        {
            get => _documentNumber;
            set => _documentNumber = value;
        }

        /// <summary>
        /// Дата составления
        /// ("ДатаТН").
        /// </summary>
        [XmlAttribute("ДатаТН")]
        public string DocumentDate
        {
            get => _documentDate;
            set => _documentDate = value;
        }
    }

    /// <summary>
    /// Табличная часть товарной накладной
    /// ("ФайлДокументСвТНОТНТаблица").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТНТаблица")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentTable
    {
        /// <summary>
        /// The array becomes repeated СвТов elements placed directly inside Таблица, with no
        /// wrapper element. Items keep their array order, and ВсегоНакл follows the last item. A
        /// null or empty array writes no СвТов at all.
        /// </summary>
        private Product[] _productData;
        private TableSumString _sumString;

        /// <summary>
        /// Сведения о товаре
        /// ("СвТов").
        /// </summary>
        [XmlElement("СвТов")]
        public Product[] ProductData
        {
            get => _productData;
            set=> _productData = value;
        }

        /// <summary>
        /// Итоговая строка
        /// ("ВсегоНакл").
        /// </summary>
        [XmlElement("ВсегоНакл")]
        public TableSumString SumString
        {
            get => _sumString;
            set => _sumString = value;
        }
    }

    /// <summary>
    /// Итоговая строка
    /// ("ФайлДокументСвТНОТНТаблицаВсегоНакл").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТНТаблицаВсегоНакл")]
    [XmlType(AnonymousType = true)]
    public class TableSumString
    {
        /// <summary>
        /// Each decimal here is paired with a bool named after the property plus "Specified". The
        /// serializer writes the decimal only when its flag is true, and it sets the flag when it
        /// reads the attribute. So assigning a value without setting the flag drops it from the
        /// output, while a flagged 0 is written as "0". Amount has no flag and is written whenever
        /// it is not null.
        /// </summary>
        private string _amount;
        private decimal _brutto;
        private bool _bruttoSpecified;
        private decimal _netto;
        private bool _nettoSpecified;
        private decimal _sumWithoutTax;
        private bool _sumWithoutTaxSpecified;
        private decimal _taxSum;
        private bool _taxSumSpecified;
        private decimal _sumWithTax;
        private bool _sumWithTaxSpecified;

        /// <summary>
        /// Количество грузовых мест
        /// ("КолМестВс").
        /// </summary>
        [XmlAttribute("КолМестВс", DataType = "integer")]
        public string Amount
        {
            // Kept as a string, so the text is written exactly as given, with no numeric
            // conversion or range limit.
            get => _amount;
            set => _amount = value;
        }

        /// <summary>
        /// Масса брутто
        /// ("БруттоВс").
        /// </summary>
        [XmlAttribute("БруттоВс")]
        public decimal Brutto
        {
            get => _brutto;
            set => _brutto = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("БруттоВсSpecified").
        /// </summary>
        [XmlElement("БруттоВсSpecified")]
        [XmlIgnore]
        public bool BruttoSpecified
        {
            // XmlIgnore keeps this flag itself out of the XML, so the XmlElement name above it is
            // never used. The flag still works because the serializer binds it by the property
            // name.
            get => _bruttoSpecified;
            set => _bruttoSpecified = value;
        }

        /// <summary>
        /// Масса нетто
        /// ("НеттоВс").
        /// </summary>
        [XmlAttribute("НеттоВс")]
        public decimal Netto
        {
            get => _netto;
            set => _netto = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("НеттоВсSpecified").
        /// </summary>
        [XmlElement("НеттоВсSpecified")]
        [XmlIgnore]
        public bool NettoSpecified
        {
            get => _nettoSpecified;
            set => _nettoSpecified = value;
        }

        /// <summary>
        /// Общая стоимость отгруженных товаров (выполненных работ, оказанных услуг, переданных имущественных прав), включая акциз, без учета суммы налога на добавленную стоимость
        /// ("СумБезНДСВс").
        /// </summary>
        [XmlAttribute("СумБезНДСВс")]
        public decimal SumWithoutTax
        {
            // The totals are independent values, and nothing here links them. With SumWithoutTax
            // 1000 and TaxSum 200, the caller must set SumWithTax to 1200 itself, and set each
            // matching flag.
            get => _sumWithoutTax;
            set => _sumWithoutTax = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("СумБезНДСВсSpecified").
        /// </summary>
        [XmlElement("СумБезНДСВсSpecified")]
        [XmlIgnore]
        public bool SumWithoutTaxSpecified
        {
            get => _sumWithoutTaxSpecified;
            set => _sumWithoutTaxSpecified = value;
        }

        /// <summary>
        /// Общая сумма налога на добавленную стоимость
        /// ("СумНДСВс").
        /// </summary>
        [XmlAttribute("СумНДСВс")]
        public decimal TaxSum
        {
            get => _taxSum;
            set => _taxSum = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("СумНДСВсSpecified").
        /// </summary>
        [XmlElement("СумНДСВсSpecified")]
        [XmlIgnore]
        public bool TaxSumSpecified
        {
            get => _taxSumSpecified;
            set => _taxSumSpecified = value;
        }

        /// <summary>
        /// Общая сумма с учетом налога на добавленную стоимость
        /// ("СумУчНДСВс").
        /// </summary>
        [XmlAttribute("СумУчНДСВс")]
        public decimal SumWithTax
        {
            get => _sumWithTax;
            set => _sumWithTax = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("СумУчНДСВсSpecified").
        /// </summary>
        [XmlElement("СумУчНДСВсSpecified")]
        [XmlIgnore]
        public bool SumWithTaxSpecified
        {
            get => _sumWithTaxSpecified;
            set => _sumWithTaxSpecified = value;
        }
    }

    /// <summary>
    /// Заключительная информация по таблице товарной накладной
    /// ("ФайлДокументСвТНОТНТНОбщ").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТНТНОбщ")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentTableDescription
    {
        /// <summary>
        /// Netto and Brutto follow the same Specified rule as the table totals. The strings that
        /// spell a figure in words are separate attributes, not derived from the numbers, so
        /// nothing here keeps a figure and its words in step.
        /// </summary>
        private string _recordIndexAmount;
        private string _recordIndexAmountCapital;
        private string _placeAmount;
        private string _placeAmountCapital;
        private decimal _netto;
        private bool _nettoSpecified;
        private string _nettoCapital;
        private decimal _brutto;
        /// <summary>
        /// The serializer matches the flag by the property name BruttoSpecified; this field's name
        /// plays no part.
        /// </summary>
        private bool _bruttospecified;
        private string _bruttoCapital;

        /// <summary>
        /// Общее количество порядковых номеров в документе, цифрами
        /// ("КолНомЗап").
        /// </summary>
        [XmlAttribute("КолНомЗап", DataType = "integer")]
        public string RecordIndexAmount
        {
            get => _recordIndexAmount;
            set => _recordIndexAmount = value;
        }

        /// <summary>
        /// Общее количество порядковых номеров в документе, прописью
        /// ("КолНомЗапПр").
        /// </summary>
        [XmlAttribute("КолНомЗапПр")]
        public string RecordIndexAmountCapital
        {
            get => _recordIndexAmountCapital;
            set => _recordIndexAmountCapital = value;
        }

        /// <summary>
        /// Всего мест
        /// ("ВсМест").
        /// </summary>
        [XmlAttribute("ВсМест", DataType = "integer")]
        public string PlaceAmount
        {
            get => _placeAmount;
            set => _placeAmount = value;
        }

        /// <summary>
        /// Всего мест, прописью
        /// ("ВсМестПр").
        /// </summary>
        [XmlAttribute("ВсМестПр")]
        public string PlaceAmountCapital
        {
            get => _placeAmountCapital;
            set => _placeAmountCapital = value;
        }

        /// <summary>
        /// Масса нетто
        /// ("Нетто").
        /// </summary>
        [XmlAttribute("Нетто")]
        public decimal Netto
        {
            get => _netto;
            set => _netto = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("НеттоSpecified").
        /// </summary>
        [XmlElement("НеттоSpecified")]
        [XmlIgnore]
        public bool NettoSpecified
        {
            get => _nettoSpecified;
            set => _nettoSpecified = value;
        }

        /// <summary>
        /// Масса нетто, прописью
        /// ("НеттоПр").
        /// </summary>
        [XmlAttribute("НеттоПр")]
        public string NettoCapital
        {
            get => _nettoCapital;
            set => _nettoCapital = value;
        }

        /// <summary>
        /// Масса брутто
        /// ("Брутто").
        /// </summary>
        [XmlAttribute("Брутто")]
        public decimal Brutto
        {
            get => _brutto;
            set => _brutto = value;
        }

        /// <summary>
        /// Проверка, объекта на умолчания
        /// ("БруттоSpecified").
        /// </summary>
        [XmlElement("БруттоSpecified")]
        [XmlIgnore]
        public bool BruttoSpecified
        {
            get => _bruttospecified;
            set => _bruttospecified = value;
        }

        /// <summary>
        /// Масса брутто, прописью
        /// ("БруттоПр").
        /// </summary>
        [XmlAttribute("БруттоПр")]
        public string BruttoCapital
        {
            get => _bruttoCapital;
            set => _bruttoCapital = value;
        }
    }

    /// <summary>
    /// Информация об отпуске груза
    /// ("ФайлДокументСвТНООтпускГруз").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНООтпускГруз")]
    [XmlType(AnonymousType = true)]
    public class ShipmentData
    {
        /// <summary>
        /// Sum has no Specified flag, so СумОтпуск is always written, as "0" when never set. The
        /// three officials are elements written in the order ОтпускРазреш, Бухгалтер, ОтпускПроизв,
        /// and a null one is omitted.
        /// </summary>
        private Official _allower;
        private Official _accountant;
        private Official _performer;
        private string _attachmentPageAmount;
        private string _attachmentPageAmountCapital;
        private decimal _sum;
        private string _sumCapital;
        private string _dateCapital;

        /// <summary>
        /// Разрешение на отпуск груза выдал
        /// ("ОтпускРазреш").
        /// </summary>
        [XmlElement("ОтпускРазреш")]
        public Official Allower
        {
            get => _allower;
            set => _allower = value;
        }

        /// <summary>
        /// Главный бухгалтер (бухгалтер)
        /// ("Бухгалтер").
        /// </summary>
        [XmlElement("Бухгалтер")]
        public Official Accountant
        {
            get => _accountant;
            set => _accountant = value;
        }

        /// <summary>
        /// Отпуск груза произвел
        /// ("ОтпускПроизв").
        /// </summary>
        [XmlElement("ОтпускПроизв")]
        public Official Performer
        {
            get => _performer;
            set => _performer = value;
        }

        /// <summary>
        /// Количество листов приложения, цифрами
        /// ("КолПрил").
        /// </summary>
        [XmlAttribute("КолПрил", DataType = "integer")]
        public string AttachmentPageAmount
        {
            get => _attachmentPageAmount;
            set => _attachmentPageAmount = value;
        }

        /// <summary>
        /// Количество листов приложения, прописью
        /// ("КолПрилПр").
        /// </summary>
        [XmlAttribute("КолПрилПр", DataType = "integer")]
        public string AttachmentPageAmountCapital
        {
            get => _attachmentPageAmountCapital;
            set => _attachmentPageAmountCapital = value;
        }

        /// <summary>
        /// Сумма по накладной (без учета НДС), цифрами
        /// ("СумОтпуск").
        /// </summary>
        [XmlAttribute("СумОтпуск")]
        public decimal Sum
        {
            get => _sum;
            set => _sum = value;
        }

        /// <summary>
        /// Сумма по накладной (без учета НДС), прописью
        /// ("СумОтпускПр").
        /// </summary>
        [XmlAttribute("СумОтпускПр")]
        public string SumCapital
        {
            get => _sumCapital;
            set => _sumCapital = value;
        }

        /// <summary>
        /// Дата выдачи документа прописью
        /// ("ДатаОтпуск").
        /// </summary>
        [XmlAttribute("ДатаОтпуск")]
        public string DateCapital
        {
            // Written verbatim. Because it is a string, no date parsing or formatting happens on
            // either read or write.
            get => _dateCapital;
            set => _dateCapital = value;
        }
    }

    /// <summary>
    /// Поле для текстовой информации
    /// ("ФайлДокументСвТНОИнфПол").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОИнфПол")]
    [XmlType(AnonymousType = true)]
    public class InformationField
    {
        /// <summary>
        /// Both attributes are optional in effect: a null one is omitted, so an ИнфПол element may
        /// carry neither.
        /// </summary>
        private string _textData;
        private string _informationFieldId;

        /// <summary>
        /// Текстовая информация
        /// ("ТекстИнф").
        /// </summary>
        [XmlAttribute("ТекстИнф")]
        public string TextData
        {
            get => _textData;
            set => _textData = value;
        }

        /// <summary>
        /// Идентификатор связанного файла с дополнительной информацией
        /// ("ИдФайлИнфПол").
        /// </summary>
        [XmlAttribute("ИдФайлИнфПол")]
        public string InformationFieldId
        {
            get => _informationFieldId;
            set => _informationFieldId = value;
        }
    }

    /// <summary>
    /// Сведения о подписанте
    /// ("Подписант").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументПодписант")]
    [XmlType(AnonymousType = true)]
    public class SignerData
    {
        /// <summary>
        /// The element name selects the type. ИП reads into SignerIp and ЮЛ into SignerUl, and on
        /// write the runtime type picks the element name. Assigning any other type makes
        /// serialization throw InvalidOperationException, and null writes no child.
        /// </summary>
        private object _item;

        /// <summary>
        /// Сведения об индивидуальном предпринимателе ("ФайлДокументПодписантИП")
        /// или об участнике электронного документооборота ("ФайлДокументПодписантЮЛ").
        /// </summary>
        [XmlElement("ИП", typeof(SignerIp))]
        [XmlElement("ЮЛ", typeof(SignerUl))]
        public object Item
        {
            get => _item;
            set => _item = value;
        }
    }

    /// <summary>
    /// Сведения об индивидуальном предпринимателе
    /// ("ФайлДокументПодписантИП").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументПодписантИП")]
    [XmlType(AnonymousType = true)]
    public class SignerIp
    {
        /// <summary>
        /// ФИО is a child element, while ИННФЛ and СвГосРегИП are attributes of ИП. Inn stays a
        /// string, so leading zeros are kept.
        /// </summary>
        private FullName _fullName;
        private string _inn;
        private string _registrationData;

        /// <summary>
        /// Сведения о фамилии, имени и отчестве
        /// ("ФИО").
        /// </summary>
        [XmlElement("ФИО")]
        public FullName FullName
        {
            get => _fullName;
            set => _fullName = value;
        }

        /// <summary>
        /// ИНН индивидуального предпринимателя
        /// ("ИННФЛ").
        /// </summary>
        [XmlAttribute("ИННФЛ")]
        public string Inn
        {
            get => _inn;
            set => _inn = value;
        }

        /// <summary>
        /// Данные о государственной регистрации индивидуального предпринимателя
        /// ("СвГосРегИП").
        /// </summary>
        [XmlAttribute("СвГосРегИП")]
        public string RegistrationData
        {
            get => _registrationData;
            set => _registrationData = value;
        }
    }

    /// <summary>
    /// Сведения об участнике электронного документооборота
    /// ("ФайлДокументПодписантЮЛ").
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументПодписантЮЛ")]
    [XmlType(AnonymousType = true)]
    public class SignerUl
    {
        /// <summary>
        /// Shares the ФИО layout with SignerIp but carries ИННЮЛ and Должн instead of ИННФЛ and
        /// СвГосРегИП.
        /// </summary>
        private FullName _fullName;
        private string _inn;
        private string _position;

        /// <summary>
        /// Сведения о фамилии, имени и отчестве
        /// ("ФИО").
        /// </summary>
        [XmlElement("ФИО")]
        public FullName FullName
        {
            get => _fullName;
            set => _fullName = value;
        }

        /// <summary>
        /// ИНН юридического лица
        /// ("ИННЮЛ").
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get => _inn;
            set => _inn = value;
        }

        /// <summary>
        /// Должность
        /// ("Должн").
        /// </summary>
        [XmlAttribute("Должн")]
        public string Position
        {
            get => _position;
            set => _position = value;
        }
    }
}
