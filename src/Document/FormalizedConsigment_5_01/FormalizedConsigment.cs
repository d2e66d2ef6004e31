using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document.FormalizedConsigment_5_01
{
    /// <summary>
    /// Должностное лицо с Фамилией Инициалами
    /// </summary>
    [Serializable]
    [XmlRoot("ДолжЛицоТип", Namespace = "", IsNullable = true)]
    public class Official
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        private FullName _fullName;

        /// <summary>
        /// Должность
        /// </summary>
        private string _position;
        /// <summary>
        /// ФамилияИнициалы
        /// </summary> 
        [XmlElement("ФИО")]
        public FullName FullName
        {
            // The root name ДолжЛицоТип applies only when an Official is serialized on its own.
            // Inside ShipmentData the element name comes from the property, for example
            // ОтпускРазреш.
            get { return _fullName; }
            set { _fullName = value; }
        }
        /// <summary>
        /// Должность
        /// </summary> 

        [XmlAttribute("Должность")]
        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }
    }

    /// <summary>
    /// корневой файл формализованного транспортно-накладного документа, 
    /// подписываемого продавцом-грузоотправителем
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("Файл", Namespace = "", IsNullable = false)]
    public class FormalizedConsigment : IFileData
    {
        /// <summary>
        ///Информация об участниках электронного документооборота
        /// </summary>
        private EdxParticipantsInformation _edxParticipantsInformation;

        /// <summary>
        /// Документ
        /// </summary>
        private Document _document;

        /// <summary>
        /// Идентификатор файла
        /// </summary>
        private string _fileIdentifier;

        /// <summary>
        /// Версия программы
        /// </summary>
        private string _programVersion;

        /// <summary>
        /// Версия формата
        /// </summary>
        private FormatVersion _formatVersion;

        /// <summary>
        /// Информация об участниках электронного документооборота
        /// </summary>
        [XmlElement("СвУчДокОбор")]
        public EdxParticipantsInformation EdxParticipantsInformation
        {
            // Uses the same element and attribute names as FailSvUchDokObor, so both class sets
            // map the СвУчДокОбор block identically.
            get { return _edxParticipantsInformation; }
            set { _edxParticipantsInformation = value; }
        }

        /// <summary>
        /// документ
        /// </summary>
        [XmlElement("Документ")]
        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }

        /// <summary>
        /// идентификатор имени файла
        /// </summary>
        [XmlAttribute("ИдФайл")]
        public string FileIdentifier
        {
            // Also drives Name, so changing it renames the entry in the container.
            get { return _fileIdentifier; }
            set { _fileIdentifier = value; }
        }

        /// <summary>
        /// версия программы, с помощью которой сформирован файл
        /// </summary>
        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion
        {
            get { return _programVersion; }
            set { _programVersion = value; }
        }

        /// <summary>
        /// версия формата файла обмена
        /// </summary>
        [XmlAttribute("ВерсФорм")]
        public FormatVersion FormatVersion
        {
            get { return _formatVersion; }
            set { _formatVersion = value; }
        }

        #region Методы интерфейса IFileData

        /// <summary>
        /// Имя документа в контейнере
        /// </summary>
        public string Name
        {
            // Entry name in the container. For example, FileIdentifier "X1" gives "X1.xml", and a
            // null identifier gives ".xml".
            get { return $"{FileIdentifier}.xml"; }
        }

        /// <summary>
        /// Кодировка сохранения
        /// </summary>
        public Encoding Encoding
        {
            // Code page 1251. On .NET Core and later this throws unless a code-pages encoding
            // provider has been registered.
            get { return Encoding.GetEncoding(1251); }
        }

        /// <summary>
        /// Образ документа
        /// </summary>
        public byte[] Image
        {
            // Serialized again on every read, so the bytes match the object's state at the time of
            // the call.
            get { return Utils.Extensions.SerializeToXmlBytes(this); }
        }

        /// <summary>
        /// Созадание объекта из исходных данных
        /// </summary>
        /// <returns></returns>
        public static FormalizedConsigment Deserialize(byte[] data)
        {
            // Namespaces = false matches element names literally, so only an unprefixed root
            // "Файл" with no namespace is accepted. XmlResolver = null keeps external DTDs and
            // entities from being loaded. A null array throws ArgumentNullException from the
            // MemoryStream constructor. Malformed XML or a different root makes Deserialize throw
            // InvalidOperationException.
            using (var ms = new MemoryStream(data))
            using (var reader = new XmlTextReader(ms) { Namespaces = false, XmlResolver = null })
            {
                // The XmlSerializer(Type) constructor reuses a cached serialization assembly, so
                // creating one per call does not generate a new assembly each time.
                var ser = new XmlSerializer(typeof(FormalizedConsigment));
                // The object graph is fully built before the reader and the stream are disposed,
                // so the returned instance does not depend on either.
                return (FormalizedConsigment)ser.Deserialize(reader);
            }
        }

        #endregion Методы интерфейса IFileData
    }

    /// <summary>
    /// информаци об участниках электронного документооборота
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлСвУчДокОбор")]
    [XmlType(AnonymousType = true)]
    public class EdxParticipantsInformation
    {
        /// <summary>
        /// информация о ЭДО-операторе отправителя файла
        /// </summary>
        private EdxOperatorInformation _edxOperatorInformation;

        /// <summary>
        /// идентификатор участника (продавца) «Грузоотправителя»
        /// </summary>
        private string _sellerIdentifier;

        /// <summary>
        /// идентификатор участника (покупателя) «Грузополучателя»
        /// </summary>
        private string _customerIdentifier;

        /// <summary>
        ///информация о ЭДО-операторе отправителя файла
        /// </summary>
        [XmlElement("СвОЭДОтпр")]
        public EdxOperatorInformation EdxOperatorInformation
        {
            // Uses the same НаимОрг, ИННЮЛ and ИдЭДО attribute names as FailSvUchDokOborSvOEDOtpr.
            get { return _edxOperatorInformation; }
            set { _edxOperatorInformation = value; }
        }

        /// <summary>
        /// идентификатор участника (продавца) «Грузоотправителя»
        /// </summary>
        [XmlAttribute("ИдОтпр")]
        public string SellerIdentifier
        {
            get { return _sellerIdentifier; }
            set { _sellerIdentifier = value; }
        }

        /// <summary>
        /// идентификатор участника (покупателя) «Грузополучателя»
        /// </summary>
        [XmlAttribute("ИдПок")]
        public string CustomerIdentifier
        {
            get { return _customerIdentifier; }
            set { _customerIdentifier = value; }
        }
    }

    /// <summary>
    /// информация об ЭДО-операторе отправителя файла
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлСвУчДокОборСвОЭДОтпр")]
    [XmlType(AnonymousType = true)]
    public class EdxOperatorInformation
    {
        /// <summary>
        ///полное наименование ЭДО-оператора отправителя (продавца) «Грузоотправителя»
        /// </summary>
        private string _name;

        /// <summary>
        /// ИНН юридического лица-ЭДО-оперататора отправителя (продавца) «Грузоотправителя»
        /// </summary>
        private string _inn;

        /// <summary>
        /// идентификатор ЭДО-оператора
        /// </summary>
        private string _edxOperatorIdentifier;

        /// <summary>
        ///полное наименование ЭДО-оператора отправителя (продавца) «Грузоотправителя»
        /// </summary>
        [XmlAttribute("НаимОрг")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// ИНН юридического лица-ЭДО-оперататора отправителя (продавца) «Грузоотправителя»
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            get { return _inn; }
            set { _inn = value; }
        }

        /// <summary>
        /// идентификатор ЭДО-оператора
        /// </summary>
        [XmlAttribute("ИдЭДО")]
        public string EdxOperatorIdentifier
        {
            get { return _edxOperatorIdentifier; }
            set { _edxOperatorIdentifier = value; }
        }
    }

    /// <summary>
    /// документ
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокумент")]
    [XmlType(AnonymousType = true)]
    public class Document
    {
        /// <summary>
        /// сведения о транспортно-накладной «Грузоотправителя»/«Ответственного за отгрузку»
        /// </summary>
        private ConsigmentDescription _consigmentDescription;

        /// <summary>
        /// подписант
        /// </summary>
        private SignerData _signer;

        /// <summary>
        /// код формы документа
        /// </summary>
        private Knd _knd;


        /// <summary>
        /// дата составления файла
        /// </summary>
        private string _date;

        /// <summary>
        /// время составления файла в часах, минутах и секундах
        /// </summary>
        private string _creationTime;

        /// <summary>
        /// сведения о транспортно-накладной «Грузоотправителя»/«Ответственного за отгрузку»
        /// </summary>
        [XmlElement("СвТНО")]
        public ConsigmentDescription ConsigmentDescription
        {
            get { return _consigmentDescription; }
            set { _consigmentDescription = value; }
        }

        /// <summary>
        /// подписант
        /// </summary>
        [XmlElement("Подписант")]
        public SignerData Signer
        {
            get { return _signer; }
            set { _signer = value; }
        }

        /// <summary>
        /// код формы документа
        /// </summary>
        [XmlAttribute("КНД")]
        public Knd Knd
        {
            get { return _knd; }
            set { _knd = value; }
        }

        /// <summary>
        /// дата составления файла
        /// </summary>
        [XmlAttribute("ДатаДок")]
        public string Date
        {
            // Stored as text, and this class checks no date format.
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// время составления файла в часах, минутах и секундах
        /// </summary>
        [XmlAttribute("ВремДок")]
        public string CreationTime
        {
            // Stored as text, and this class checks no time format.
            get { return _creationTime; }
            set { _creationTime = value; }
        }
    }


    /// <summary>
    /// сведения о транспортно-накладной «Грузоотправителя»/«Ответственного за отгрузку»
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНО")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentDescription
    {
        /// <summary>
        /// регистрационные сведения о Грузоотправителе и о структурном подразделении «Грузоотправителя»
        /// </summary>
        private ConsignorData _consignor;

        /// <summary>
        /// регистрационные сведения о Грузополучателе
        /// </summary>
        private ParticipantData _consignee;

        /// <summary>
        /// регистрационные сведения о Продавце
        /// </summary>
        private ParticipantData _supplier;

        /// <summary>
        /// регистрационные сведения о Плательщике
        /// </summary>
        private ParticipantData _payer;

        /// <summary>
        /// информация о договоре (контракте) к которому составлена транспортная накладная
        /// </summary>
        private AuthorityData _authority;

        /// <summary>
        /// информация о транспортной (товарно-транспортной) накладной
        /// </summary>
        private WaybillData _waybill;

        /// <summary>
        /// Код вида операции по отношению к Покупателю-Получателю в зависимости от реализуемой им деятельности
        /// </summary>
        private string _operationTypeCode;

        /// <summary>
        /// номер и дата транспортной накладной
        /// </summary>
        private ConsigmentData _consignment;

        /// <summary>
        /// данные об отпуске груза «Грузоотправителя»/«Ответственного за отгрузку»
        /// </summary>
        private ShipmentData _shipmentData;

        /// <summary>
        /// информационное поле
        /// </summary>
        private InformationField _dataField;

        /// <summary>
        /// наименование первичного документа
        /// </summary>
        private PrimaryDocument _promaryDocument;

        /// <summary>
        /// код формы первичного учетного документа по ОКУД
        /// </summary>
        private PrimaryDocumentForm _primaryDocumentCode;

        /// <summary>
        /// номер первичного  учетного документа
        /// </summary>
        private PrimaryDocumentFormNumber _primaryDocumentFormNumber;

        /// <summary>
        /// регистрационные сведения о Грузоотправителе и о структурном подразделении «Грузоотправителя»
        /// </summary>
        [XmlElement("ГрузОт")]
        public ConsignorData Consignor
        {
            get { return _consignor; }
            set { _consignor = value; }
        }

        /// <summary>
        /// регистрационные сведения о Грузополучателе
        /// </summary>
        [XmlElement("ГрузПолуч")]
        public ParticipantData Consignee
        {
            // Consignee, Supplier and Payer share ParticipantData and differ only by element name.
            // A null value writes no element.
            get { return _consignee; }
            set { _consignee = value; }
        }

        /// <summary>
        /// регистрационные сведения о Продавце
        /// </summary>
        [XmlElement("Поставщик")]
        public ParticipantData Supplier
        {
            get { return _supplier; }
            set { _supplier = value; }
        }

        /// <summary>
        /// регистрационные сведения о Плательщике
        /// </summary>
        [XmlElement("Плательщик")]
        public ParticipantData Payer
        {
            get { return _payer; }
            set { _payer = value; }
        }

        /// <summary>
        /// информация о договоре (контракте) к которому составлена транспортная накладная 
        /// </summary>
        [XmlElement("Основание")]
        public AuthorityData Authority
        {
            get { return _authority; }
            set { _authority = value; }
        }

        /// <summary>
        /// информация о транспортной (товарно-транспортной) накладной
        /// </summary>
        [XmlElement("ТранНакл")]
        public WaybillData Waybill
        {
            get { return _waybill; }
            set { _waybill = value; }
        }

        /// <summary>
        /// Код вида операции по отношению к Покупателю-Получателю в зависимости от реализуемой им деятельности
        /// </summary>
        [XmlElement("ВидОперации")]
        public string OperationTypeCode
        {
            // Written as a child element ВидОперации, not as an attribute, unlike the other scalar
            // fields of this block.
            get { return _operationTypeCode; }
            set { _operationTypeCode = value; }
        }

        /// <summary>
        /// номер и дата транспортной накладной
        /// </summary>
        [XmlElement("ТН")]
        public ConsigmentData Consignment
        {
            get { return _consignment; }
            set { _consignment = value; }
        }

        /// <summary>
        /// данные об отпуске груза «Грузоотправителя»/«Ответственного за отгрузку»
        /// </summary>
        [XmlElement("ОтпускГруз")]
        public ShipmentData ShipmentData
        {
            get { return _shipmentData; }
            set { _shipmentData = value; }
        }

        /// <summary>
        /// информационное поле
        /// </summary>
        [XmlElement("ИнфПол")]
        public InformationField DataField
        {
            get { return _dataField; }
            set { _dataField = value; }
        }

        /// <summary>
        /// наименование первичного документа
        /// </summary>
        [XmlAttribute("НаимПервДок")]
        public PrimaryDocument PrimaryDocument
        {
            get { return _promaryDocument; }
            set { _promaryDocument = value; }
        }

        /// <summary>
        /// код формы первичного учетного документа по ОКУД
        /// </summary>
        [XmlAttribute("ОКУДПервДок")]
        public PrimaryDocumentForm PrimaryDocumentCode
        {
            get { return _primaryDocumentCode; }
            set { _primaryDocumentCode = value; }
        }

        /// <summary>
        /// номер первичного  учетного документа
        /// </summary>
        [XmlAttribute("НомФорм")]
        public PrimaryDocumentFormNumber PrimaryDocumentFormNumber
        {
            get { return _primaryDocumentFormNumber; }
            set { _primaryDocumentFormNumber = value; }
        }
    }


    /// <summary>
    /// регистрационные сведения о Грузоотправителе и о структурном подразделении «Грузоотправителя»
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОГрузОт")]
    [XmlType(AnonymousType = true)]
    public class ConsignorData
    {
        /// <summary>
        /// регистрационные сведения о «Грузоотправителе»
        /// </summary>
        private ParticipantData _consignor;

        /// <summary>
        /// наименование структурного подразделения «Грузоотправителя»
        /// </summary>
        private string _subdivision;

        /// <summary>
        /// код вида деятельности
        /// </summary>
        private string _primaryActivityCode;

        /// <summary>
        /// регистрационные сведения о «Грузоотправителе»
        /// </summary>
        [XmlElement("ГрузОтпр")]
        public ParticipantData Consignor
        {
            get { return _consignor; }
            set { _consignor = value; }
        }

        /// <summary>
        /// наименование структурного подразделения «Грузоотправителя»
        /// </summary>
        [XmlElement("СтруктПодр")]
        public string Subdivision
        {
            // Written as a child element СтруктПодр, not as an attribute. A null value writes no
            // element.
            get { return _subdivision; }
            set { _subdivision = value; }
        }

        /// <summary>
        /// код вида деятельности
        /// </summary>
        [XmlAttribute("ОКДП")]
        public string PrimaryActivityCode
        {
            get { return _primaryActivityCode; }
            set { _primaryActivityCode = value; }
        }
    }


    /// <summary>
    /// информация о договоре (контракте) к которому составлена транспортная накладная 
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНООснование")]
    [XmlType(AnonymousType = true)]
    public class AuthorityData
    {
        /// <summary>
        /// наименование документа
        /// </summary>
        private string _name;

        /// <summary>
        /// номер документа (при его наличии)
        /// </summary>
        private string _documentNumber;

        /// <summary>
        /// дата документа
        /// </summary>
        private string _date;

        /// <summary>
        /// дополнительные сведения
        /// </summary>
        private string _additionalData;

        /// <summary>
        /// наименование документа
        /// </summary>
        [XmlAttribute("НаимОсн")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// номер документа (при его наличии)
        /// </summary>
        [XmlAttribute("НомОсн")]
        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        /// <summary>
        /// дата документа
        /// </summary>
        [XmlAttribute("ДатаОсн")]
        public string Date
        {
            // Stored as text, and this class checks no date format.
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// дополнительные сведения
        /// </summary>
        [XmlAttribute("ДопСвОсн")]
        public string AdditionalData
        {
            get { return _additionalData; }
            set { _additionalData = value; }
        }
    }


    /// <summary>
    /// информация о транспортной (товарно-транспортной) накладной
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТранНакл")]
    [XmlType(AnonymousType = true)]
    public class WaybillData
    {
        /// <summary>
        /// номер транспортной (товарно-транспортной) накладной
        /// </summary>
        private string _documentNumber;

        /// <summary>
        /// дата составления транспортной (товарно-транспортной) накладной
        /// </summary>
        private string _documentDate;

        /// <summary>
        /// номер транспортной (товарно-транспортной) накладной
        /// </summary>
        [XmlAttribute("НомТранНакл")]
        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        /// <summary>
        /// дата составления транспортной (товарно-транспортной) накладной
        /// </summary>
        [XmlAttribute("ДатаТранНакл")]
        public string DocumentDate
        {
            // Stored as text, and this class checks no date format.
            get { return _documentDate; }
            set { _documentDate = value; }
        }
    }

    /// <summary>
    /// номер и дата транспортной накладной
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТН")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentData
    {
        /// <summary>
        /// Cведения раздела транспортной накладной
        /// </summary>
        private ConsigmentTable _table;

        /// <summary>
        /// cведения об объеме поставляемых отправлений по графам и по всему документу
        /// </summary>
        private ConsigmentTableDescription _consigmentTableDescription;

        /// <summary>
        /// номер транспортной накладной
        /// </summary>
        private string _documentNumber;

        /// <summary>
        /// дата составления транспортной накладной
        /// </summary>
        private string _documentDate;

        /// <summary>
        /// Cведения раздела транспортной накладной
        /// </summary>
        [XmlElement("Таблица")]
        public ConsigmentTable Table
        {
            // A null Table writes no Таблица element.
            get { return _table; }
            set { _table = value; }
        }

        /// <summary>
        /// cведения об объеме поставляемых отправлений по графам и по всему документу
        /// </summary>
        [XmlElement("ТНОбщ")]
        public ConsigmentTableDescription ConsigmentTableDescription
        {
            get { return _consigmentTableDescription; }
            set { _consigmentTableDescription = value; }
        }

        /// <summary>
        /// номер транспортной накладной
        /// </summary>
        [XmlAttribute("НомТН")]
        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        /// <summary>
        /// дата составления транспортной накладной
        /// </summary>
        [XmlAttribute("ДатаТН")]
        public string DocumentDate
        {
            // Stored as text, and this class checks no date format.
            get { return _documentDate; }
            set { _documentDate = value; }
        }
    }

    /// <summary>
    /// Cведения раздела транспортной накладной
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТНТаблица")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentTable
    {
        /// <summary>
        /// сведения о поставляемых товарах, работах, услугах, имущественных правах
        /// </summary>
        private Product[] _productData;

        /// <summary>
        /// сведения об объеме поставляемых отправлений по графам и по всему документу
        /// </summary>
        private TableSumString _sumString;

        /// <summary>
        /// сведения о поставляемых товарах, работах, услугах, имущественных правах
        /// </summary>
        [XmlElement("СвТов")]
        public Product[] ProductData
        {
            // Each item becomes its own СвТов element directly under Таблица, with no wrapping
            // element. A null array writes no СвТов elements.
            get { return _productData; }
            set { _productData = value; }
        }

        /// <summary>
        /// сведения об объеме поставляемых отправлений по графам и по всему документу
        /// </summary>
        [XmlElement("ВсегоНакл")]
        public TableSumString SumString
        {
            get { return _sumString; }
            set { _sumString = value; }
        }
    }

    /// <summary>
    /// cведения об объеме поставляемых отправлений по графам и по всему документу
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТНТаблицаВсегоНакл")]
    [XmlType(AnonymousType = true)]
    public class TableSumString
    {
        /// <summary>
        /// количество мест, шт. всего по документу
        /// </summary>
        private string _amount;

        /// <summary>
        /// масса брутто всего по документу
        /// </summary>
        private decimal _brutto;

        /// <summary>
        /// Controls whether БруттоВс is written. While false, the attribute is left out even if
        /// Brutto holds a value. Deserialization sets it true only when the attribute is present.
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        private bool _bruttoSpecified;

        /// <remarks/>
        [XmlElement("БруттоВсSpecified")]
        [XmlIgnore]
        public bool BruttoSpecified
        {
            get { return _bruttoSpecified; }
            set { _bruttoSpecified = value; }
        }

        /// <summary>
        /// масса нетто всего по документу
        /// </summary>
        private decimal _netto;

        /// <summary>
        /// Controls whether НеттоВс is written. It must be set together with Netto, because while
        /// false the value is dropped on output. Deserialization sets it true only when the
        /// attribute is present.
        /// </summary>
        private bool _nettoSpecified;

        /// <remarks/>
        [XmlElement("НеттоВсSpecified")]
        [XmlIgnore]
        public bool NettoSpecified
        {
            get { return _nettoSpecified; }
            set { _nettoSpecified = value; }
        }

        /// <summary>
        /// стоимость без учета 
        /// </summary>
        private decimal _sumWithoutTax;

        /// <summary>
        /// Controls whether СумБезНДСВс is written. It must be set together with SumWithoutTax,
        /// because while false the value is dropped on output.
        /// </summary>
        private bool _sumWithoutTaxSpecified;

        /// <remarks/>
        [XmlElement("СумБезНДСВсSpecified")]
        [XmlIgnore]
        public bool SumWithoutTaxSpecified
        {
            get { return _sumWithoutTaxSpecified; }
            set { _sumWithoutTaxSpecified = value; }
        }

        /// <summary>
        /// сумма НДС
        /// </summary>
        private decimal _taxSum;

        /// <summary>
        /// Controls whether СумНДСВс is written. It must be set together with TaxSum, because while
        /// false the value is dropped on output.
        /// </summary>
        private bool _taxSumSpecified;

        /// <remarks/>
        [XmlElement("СумНДСВсSpecified")]
        [XmlIgnore]
        public bool TaxSumSpecified
        {
            get { return _taxSumSpecified; }
            set { _taxSumSpecified = value; }
        }

        /// <summary>
        /// стоимость с учетом НДС
        /// </summary>
        private decimal _sumWithTax;

        /// <summary>
        /// Controls whether СумУчНДСВс is written. It must be set together with SumWithTax, because
        /// while false the value is dropped on output.
        /// </summary>
        private bool _sumWithTaxSpecified;

        /// <remarks/>
        [XmlElement("СумУчНДСВсSpecified")]
        [XmlIgnore]
        public bool SumWithTaxSpecified
        {
            get { return _sumWithTaxSpecified; }
            set { _sumWithTaxSpecified = value; }
        }

        /// <summary>
        /// количество мест, шт. всего по документу
        /// </summary>
        [XmlAttribute("КолМестВс", DataType = "integer")]
        public string Amount
        {
            // Mapped as xs:integer but held as text, so the value is not converted to a .NET
            // number and no int or long range limit applies.
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// масса брутто всего по документу
        /// </summary>
        [XmlAttribute("БруттоВс")]
        public decimal Brutto
        {
            // Written only when BruttoSpecified is true. For example, Brutto = 12.5 with the flag
            // left false produces no БруттоВс attribute.
            get { return _brutto; }
            set { _brutto = value; }
        }

        /// <summary>
        /// масса нетто всего по документу
        /// </summary>
        [XmlAttribute("НеттоВс")]
        public decimal Netto
        {
            get { return _netto; }
            set { _netto = value; }
        }

        /// <summary>
        /// стоимость без учета
        /// </summary>
        [XmlAttribute("СумБезНДСВс")]
        public decimal SumWithoutTax
        {
            get { return _sumWithoutTax; }
            set { _sumWithoutTax = value; }
        }

        /// <summary>
        /// сумма НДС
        /// </summary>
        [XmlAttribute("СумНДСВс")]
        public decimal TaxSum
        {
            get { return _taxSum; }
            set { _taxSum = value; }
        }

        /// <summary>
        /// стоимость с учетом НДС
        /// </summary>
        [XmlAttribute("СумУчНДСВс")]
        public decimal SumWithTax
        {
            get { return _sumWithTax; }
            set { _sumWithTax = value; }
        }
    }

    /// <summary>
    /// cведения об объеме поставляемых отправлений по графам и по всему документу
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОТНТНОбщ")]
    [XmlType(AnonymousType = true)]
    public class ConsigmentTableDescription
    {
        /// <summary>
        /// номер порядковый, количество
        /// </summary>
        private string _recordIndexAmount;

        /// <summary>
        /// номер порядковый, количество прописью
        /// </summary>
        private string _recordIndexAmountCapital;

        /// <summary>
        /// всего мест, количество
        /// </summary>
        private string _placeAmount;

        /// <summary>
        /// всего мест, количество прописью
        /// </summary>
        private string _placeAmountCapital;

        /// <summary>
        /// масса нетто, всего
        /// </summary>
        private decimal _netto;

        /// <summary>
        /// Controls whether Нетто is written. Deserialization sets it true only when the attribute
        /// is present, so a false flag after reading means the source had no Нетто.
        /// </summary>
        private bool _nettoSpecified;

        /// <remarks/>
        [XmlElement("НеттоSpecified")]
        [XmlIgnore]
        public bool NettoSpecified
        {
            get { return _nettoSpecified; }
            set { _nettoSpecified = value; }
        }

        /// <summary>
        /// масса нетто, всего прописью
        /// </summary>
        private string _nettoCapital;

        /// <summary>
        /// масса брутто, всего
        /// </summary>
        private decimal _brutto;

        /// <summary>
        /// Controls whether Брутто is written. Deserialization sets it true only when the attribute
        /// is present, so a false flag after reading means the source had no Брутто.
        /// </summary>
        private bool _bruttospecified;

        /// <remarks/>
        [XmlElement("БруттоSpecified")]
        [XmlIgnore]
        public bool BruttoSpecified
        {
            get { return _bruttospecified; }
            set { _bruttospecified = value; }
        }

        /// <summary>
        /// масса брутто, всего прописью
        /// </summary>
        private string _bruttoCapital;

        /// <summary>
        /// номер порядковый, количество
        /// </summary>
        [XmlAttribute("КолНомЗап", DataType = "integer")]
        public string RecordIndexAmount
        {
            // Held as text under the xs:integer mapping. The words form in
            // RecordIndexAmountCapital is stored separately and is not computed from it.
            get { return _recordIndexAmount; }
            set { _recordIndexAmount = value; }
        }

        /// <summary>
        /// номер порядковый, количество прописью
        /// </summary>
        [XmlAttribute("КолНомЗапПр")]
        public string RecordIndexAmountCapital
        {
            get { return _recordIndexAmountCapital; }
            set { _recordIndexAmountCapital = value; }
        }

        /// <summary>
        /// всего мест, количество
        /// </summary>
        [XmlAttribute("ВсМест", DataType = "integer")]
        public string PlaceAmount
        {
            // Held as text under the xs:integer mapping. The words form in PlaceAmountCapital is
            // stored separately and is not computed from it.
            get { return _placeAmount; }
            set { _placeAmount = value; }
        }

        /// <summary>
        /// всего мест, количество прописью
        /// </summary>
        [XmlAttribute("ВсМестПр")]
        public string PlaceAmountCapital
        {
            get { return _placeAmountCapital; }
            set { _placeAmountCapital = value; }
        }

        /// <summary>
        /// масса нетто, всего
        /// </summary>
        [XmlAttribute("Нетто")]
        public decimal Netto
        {
            // Written only when NettoSpecified is true. NettoCapital is a separate text attribute
            // and is not derived from this value here.
            get { return _netto; }
            set { _netto = value; }
        }

        /// <summary>
        /// масса нетто, всего прописью
        /// </summary>
        [XmlAttribute("НеттоПр")]
        public string NettoCapital
        {
            get { return _nettoCapital; }
            set { _nettoCapital = value; }
        }

        /// <summary>
        /// масса брутто, всего
        /// </summary>
        [XmlAttribute("Брутто")]
        public decimal Brutto
        {
            // Written only when BruttoSpecified is true. BruttoCapital is a separate text
            // attribute and is not derived from this value here.
            get { return _brutto; }
            set { _brutto = value; }
        }

        /// <summary>
        /// масса брутто, всего прописью
        /// </summary>
        [XmlAttribute("БруттоПр")]
        public string BruttoCapital
        {
            get { return _bruttoCapital; }
            set { _bruttoCapital = value; }
        }
    }


    /// <summary>
    /// данные об отпуске груза «Грузоотправителя»/«Ответственного за отгрузку»
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНООтпускГруз")]
    [XmlType(AnonymousType = true)]
    public class ShipmentData
    {
        /// <summary>
        /// Должностное лицо с Фамилией Инициалами
        /// </summary>
        private Official _allower;

        /// <summary>
        /// Должностное лицо с Фамилией Инициалами
        /// </summary>
        private Official _accountant;

        /// <summary>
        /// Должностное лицо с Фамилией Инициалами
        /// </summary>
        private Official _performer;

        /// <summary>
        /// количество прилагаемых к транспортной накладной листов
        /// </summary>
        private string _attachmentPageAmount;

        /// <summary>
        /// количество прилагаемых к транспортной накладной листов прописью
        /// </summary>
        private string _attachmentPageAmountCapital;

        /// <summary>
        /// сумма отпуска
        /// </summary>
        private decimal _sum;

        /// <summary>
        /// сумма отпуска прописью
        /// </summary>
        private string _sumCapital;

        /// <summary>
        /// дата отпуска	
        /// </summary>
        private string _dateCapital;

        /// <summary>
        /// Должностное лицо с Фамилией Инициалами
        /// </summary>
        [XmlElement("ОтпускРазреш")]
        public Official Allower
        {
            // All three roles share the Official type and differ only by element name. A null role
            // writes no element.
            get { return _allower; }
            set { _allower = value; }
        }

        /// <summary>
        /// Должностное лицо с Фамилией Инициалами
        /// </summary>
        [XmlElement("Бухгалтер")]
        public Official Accountant
        {
            get { return _accountant; }
            set { _accountant = value; }
        }

        /// <summary>
        /// Должностное лицо с Фамилией Инициалами
        /// </summary>
        [XmlElement("ОтпускПроизв")]
        public Official Performer
        {
            get { return _performer; }
            set { _performer = value; }
        }

        /// <summary>
        /// количество прилагаемых к транспортной накладной листов
        /// </summary>
        [XmlAttribute("КолПрил", DataType = "integer")]
        public string AttachmentPageAmount
        {
            // Held as text under the xs:integer mapping, so no numeric conversion happens on read
            // or write.
            get { return _attachmentPageAmount; }
            set { _attachmentPageAmount = value; }
        }

        /// <summary>
        /// количество прилагаемых к транспортной накладной листов прописью
        /// </summary>
        [XmlAttribute("КолПрилПр", DataType = "integer")]
        public string AttachmentPageAmountCapital
        {
            get { return _attachmentPageAmountCapital; }
            set { _attachmentPageAmountCapital = value; }
        }

        /// <summary>
        /// сумма отпуска
        /// </summary>
        [XmlAttribute("СумОтпуск")]
        public decimal Sum
        {
            // Unlike the document totals, this has no Specified companion, so СумОтпуск is always
            // written, as 0 when never set.
            get { return _sum; }
            set { _sum = value; }
        }

        /// <summary>
        /// сумма отпуска прописью
        /// </summary>
        [XmlAttribute("СумОтпускПр")]
        public string SumCapital
        {
            get { return _sumCapital; }
            set { _sumCapital = value; }
        }

        /// <summary>
        /// дата отпуска	
        /// </summary>
        [XmlAttribute("ДатаОтпуск")]
        public string DateCapital
        {
            // Stored as text, and this class checks no date format.
            get { return _dateCapital; }
            set { _dateCapital = value; }
        }
    }

    /// <summary>
    /// информационное поле
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументСвТНОИнфПол")]
    [XmlType(AnonymousType = true)]
    public class InformationField
    {
        /// <summary>
        /// текст примечания
        /// </summary>
        private string _textData;

        /// <summary>
        /// идентификатор информационного поля
        /// </summary>
        private string _informationFieldId;

        /// <summary>
        /// текст примечания
        /// </summary>
        [XmlAttribute("ТекстИнф")]
        public string TextData
        {
            get { return _textData; }
            set { _textData = value; }
        }

        /// <summary>
        /// идентификатор информационного поля
        /// </summary>
        [XmlAttribute("ИдФайлИнфПол")]
        public string InformationFieldId
        {
            get { return _informationFieldId; }
            set { _informationFieldId = value; }
        }
    }

    /// <summary>
    ///  подписант
    /// </summary>
    [Serializable]
    [XmlRoot("ФайлДокументПодписант")]
    [XmlType(AnonymousType = true)]
    public class SignerData
    {
        /// <summary>
        /// Сведения о Подписавших от имени юридического лица. Типы SignerUl, SignerIp.
        /// </summary>
        private object _item;

        /// <summary>
        /// Сведения о Подписавших от имени юридического лица. Типы SignerUl, SignerIp.
        /// </summary>
        [XmlElement("ИП", typeof(SignerIp))]
        [XmlElement("ЮЛ", typeof(SignerUl))]
        public object Item
        {
            // This is a choice element. An "ИП" child is read as SignerIp and a "ЮЛ" child as
            // SignerUl. On write, the runtime type picks the element name, and any other type
            // makes serialization throw InvalidOperationException. Null writes neither element.
            get { return _item; }
            set { _item = value; }
        }
    }


    /// <summary>
    /// Сведения о Подписавших от имени индивидуального предпринимателя
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументПодписантИП")]
    [XmlType(AnonymousType = true)]
    public class SignerIp
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        private FullName _fullName;

        /// <summary>
        /// ИНН физлица, имеющего право без доверенности действовать от имени юридического лица, ИП
        /// </summary>
        private string _inn;

        /// <summary>
        /// реквизиты записи о госрегистрации ИП
        /// </summary>
        private string _registrationData;

        /// <summary>
        /// ФамилияИнициалы
        /// </summary> 
        [XmlElement("ФИО")]
        public FullName FullName
        {
            // A null FullName writes no ФИО element for this signer.
            get { return _fullName; }
            set { _fullName = value; }
        }

        /// <summary>
        /// ИНН физлица, имеющего право без доверенности действовать от имени юридического лица, ИП
        /// </summary> 
        [XmlAttribute("ИННФЛ")]
        public string Inn
        {
            get { return _inn; }
            set { _inn = value; }
        }

        /// <summary>
        /// Реквизиты записи о госрегистрации ИП
        /// </summary> 
        [XmlAttribute("СвГосРегИП")]
        public string RegistrationData
        {
            get { return _registrationData; }
            set { _registrationData = value; }
        }
    }


    /// <summary>
    /// Сведения о Подписавших от имени юридического лица
    /// </summary> 
    [Serializable]
    [XmlRoot("ФайлДокументПодписантЮЛ")]
    [XmlType(AnonymousType = true)]
    public class SignerUl
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        private FullName _fullName;

        /// <summary>
        /// ИНН юридического лица
        /// </summary>
        private string _inn;

        /// <summary>
        /// Должность
        /// </summary>
        private string _position;

        /// <summary>
        /// ФамилияИнициалы
        /// </summary> 
        [XmlElement("ФИО")]
        public FullName FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
        }

        /// <summary>
        /// ИНН юридического лица
        /// </summary>
        [XmlAttribute("ИННЮЛ")]
        public string Inn
        {
            // Written as ИННЮЛ. SignerIp writes its INN under ИННФЛ, so the attribute name depends
            // on which signer type is set in SignerData.Item.
            get { return _inn; }
            set { _inn = value; }
        }

        /// <summary>
        /// Должность
        /// </summary>
        [XmlAttribute("Должн")]
        public string Position
        {
            // Written as Должн. Official.Position uses the longer attribute name Должность, so the
            // two cannot be swapped without changing the XML.
            get { return _position; }
            set { _position = value; }
        }
    }

}
