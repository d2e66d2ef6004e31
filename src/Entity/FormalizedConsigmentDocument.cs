/*
 * Holds the data of a consignment note as a COM-visible object and moves it to and from XML.
 * Export maps the object through FormalizedConsigmentConverter into a FormalizedConsigment and
 * serializes that with XmlSerializer. Import goes the other way, either from a string or from
 * bytes via FormalizedConsigmentDocumentConverterFasade, and FillDocument then copies the result
 * into this instance. Raw imported bytes are kept in Image, and a signature can be attached only
 * while Image is set. Validate combines signer INN checks with attribute-driven checks from
 * PropertyValidator. The certificate list and the signature list each accept at most one entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Converters.Converters502;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Document.FormalizedConsigment;
using Jalmevo.Client.Api.Utils;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Формализованный документ, содержащий сведения о совершенной хозяйственной операции покупателя и продавца, оформленные в бумажной товарной накладной
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComFormalizedConsigmentDocument))]
    public class FormalizedConsigmentDocument : ComObjectSafety, IComFormalizedConsigmentDocument, IDocument
    {
        /// <summary>
        /// Конструктор объекта
        /// </summary>
        public FormalizedConsigmentDocument()
        {
            // Every nested part is created up front so callers can fill nested fields straight
            // away. Payer, Seller, Signer, Consignee, Supplier and Operator have internal setters,
            // so callers outside this assembly fill these very instances.
            Seller = new FormalizedDocumentDocflowExtendedParticipant();
            Signer = new Signer();
            Payer = new FormalizedDocumentDocflowParticipantWithAgreement();
            Consignee = new FormalizedDocumentDocflowParticipant();
            Supplier = new FormalizedDocumentDocflowParticipant();
            Operator = new EdxOperator();
            Table = new ConsigmentTable();
            Authority = new Authority();
            WayBill = new WayBill();
            ShipmentData = new ShipmentData();
            AdditionalInformation = new AdditionalInformation();
            // CertificateForSign and Signatures must stay List instances: their setters are
            // private, and AddCertificateForSign and AddExistingSignature cast them back to List
            // to add entries.
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            LinkedDocuments = new List<string>();
            AdditionalParameter = new DescriptionAdditionalParameter[0];
        }

        #region Поля, требующие заполнения при создании экземпляра класса, являющегося представлением документации
        /// <summary>
        /// Идентификатор файла информационного сообщения
        /// O 1, СимвольнаяСтрока(1-200)
        /// </summary>
        public string ConsigmentFileIdentifier { get; internal set; }

        /// <summary>
        /// Версия программы, с помощью которой сформирован файл
        /// O 1, СимвольнаяСтрока(1-40)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия программы, с помощью которой сформирован файл")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Данные вложения
        /// </summary>
        public FileData DataImage { get; set; }
        #endregion

        #region Поля, уникальные для разных типов документов

        /// <summary>
        /// 【A. 30.31】ПолучательНакладной
        /// </summary>
        public FormalizedDocumentDocflowParticipant Consignee { get; internal set; }

        /// <summary>
        /// 【A. 30.36】ПоставщикНакладной
        /// </summary>
        public FormalizedDocumentDocflowParticipant Supplier { get; internal set; }

        /// <summary>
        /// 【A.30.37】ПлательщикНакладной.
        /// </summary>
        [Required("\"Данные покупателя\"")]
        public FormalizedDocumentDocflowParticipantWithAgreement Payer { get; internal set; }

        /// <summary>
        /// 【A.35.2】ДанныеГлавы
        /// </summary>
        public Authority Authority { get; set; }

        /// <summary>
        /// 【A.12.1】КодВидОперации
        /// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Код вида операции")]
        public string OperationTypeCode { get; set; }

        /// <summary>
        /// 【A.99.1】ТранспорНаклад 
        /// </summary>
        public WayBill WayBill { get; set; }

        /// <summary>
        /// Таблица товаров
        /// </summary>
        public ConsigmentTable Table { get; set; }

        /// <summary>
        /// 【A.35.11】ДанныеОтгрВ
        /// </summary>
        public ShipmentData ShipmentData { get; set; }

        /// <summary>
        /// 【 A.35.1】ИнформацияОПроизведеннойОперации
        /// </summary>
        public AdditionalInformation AdditionalInformation { get; set; }
        #endregion

        #region Поля, уникальные для разных типов документов

        /// <summary>
        /// 【A.30.35】ПродавецНакладной
        /// </summary>
        [Required("\"Данные продавца\"")]
        public FormalizedDocumentDocflowExtendedParticipant Seller { get; internal set; }

        /// <summary>
        /// Данные оператора электронного документооборота
        /// </summary>
        public EdxOperator Operator { get; internal set; }

        /// <summary>
        /// Данные о подписанте документа, являющегося физическим лицом
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public Signer Signer { get; internal set; }

        public string ExternalIdentifier { get; set; }
        public string InternalIdentifier { get; set; }
        /// <summary>
        /// Always true for this type; no state of the instance changes it.
        /// </summary>
        bool IDocument.ResignRequired
        {
            get { return true; }
        }

        /// <summary>
        /// Вид документа
        /// </summary>
        public DocumentType Type
        {
            // Fixed value: every instance reports FormalizedConsignmentVendor, whatever its
            // content.
            get { return DocumentType.FormalizedConsignmentVendor; }
        }
        #endregion

        /// <summary>
        /// 【A.30.26】ДатаСоставления
        /// </summary>
        [Required("\"Дата составления товарной накладной\"")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// 【A.33.20】ДатаВремяДок
        /// </summary>
        public DateTime? DocumentDateTime { get; set; }

        /// <summary>
        /// COM view of Date: reads format it with ConverterUtils.GetShortDateString and writes
        /// parse it with ConverterUtils.GetDateFromString, so COM clients exchange the date as
        /// text.
        /// </summary>
        string IComFormalizedConsigmentDocument.Date
        {
            get { return ConverterUtils.GetShortDateString(Date); }
            set { Date = ConverterUtils.GetDateFromString(value); }
        }


        /// <summary>
        /// Thumbprint сертификата/ов пользователя, которым необходимо подписать документ
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }

        /// <summary>
        /// Подписи документа в Base64
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Проверяет, можно ли создавать xml-файл по объекту документа.
        /// <param name="errors">Массив ошибок, если метод вернул false.</param>
        /// <remarks>Если метод вернет false, при создании документа, появится исключение.</remarks>
        /// </summary>
        /// <returns></returns>
        public bool Validate(out string[] errors)
        {
            // The signer INN checks run per role. A JuristicPerson and an IndividualEntrepreneur
            // that both have an empty Inn each add the same message, so the list holds it twice.
            // Example: JuristicPerson.Inn = "" with IndividualEntrepreneur null gives one error,
            // and the method returns false.
            var errorList = new List<string>();
            if (Signer != null)
            {
                if (Signer.JuristicPerson != null && string.IsNullOrEmpty(Signer.JuristicPerson.Inn))
                    errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                if (Signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(Signer.IndividualEntrepreneur.Inn))
                    errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
            }
            // Attribute-driven checks are appended after the signer checks; the result is true
            // only when neither stage produced a message.
            errorList.AddRange(PropertyValidator.Validate(this).ToArray());
            errors = errorList.ToArray();
            return !errors.Any();
        }

        public string Number { get; set; }

        /// <summary>
        /// Генерирует XML-представление документа в строку
        /// </summary>
        /// <returns></returns>
        public string ExportToXmlString()
        {
            // The entity is first mapped to the serializable FormalizedConsigment. The encoding
            // read through IFileData is used both for the StreamWriter and to decode the written
            // bytes into the returned string.
            var formalizedConsigment = new FormalizedConsigmentConverter().Convert(this);
            using (var stream = new MemoryStream())
            {
                var encoding = ((IFileData)formalizedConsigment).Encoding;
                using (var writer = new StreamWriter(stream, encoding))
                {
                    new XmlSerializer(typeof(FormalizedConsigment)).Serialize(writer, formalizedConsigment);
                    return encoding.GetString(stream.ToArray());
                }
            }
        }

        /// <summary>
        /// Инициализативет данные документа из XML-представления
        /// </summary>
        /// <param name="data">Бинарные данные</param>
        public static FormalizedConsigmentDocument ImportFromXmlBytes(byte[] data)
        {
            // Keeps the exact input bytes in Image after conversion; holding them is what later
            // lets AddExistingSignature accept a signature.
            var formalizedDocument = FormalizedConsigmentDocumentConverterFasade.Convert(data);
            formalizedDocument.Image = data;
            return formalizedDocument;
        }

        /// <summary>
        /// Overwrites the document content by assignment. CertificateForSign, Signatures,
        /// LinkedDocuments, DocFlowId, contact info, Department, DealNumber, Comment, Subject and
        /// AdditionalParameter are not touched and keep their values.
        /// </summary>
        private void FillDocument(FormalizedConsigmentDocument consigmentDocument)
        {
            AdditionalInformation = consigmentDocument.AdditionalInformation;
            Authority = consigmentDocument.Authority;
            ConsigmentFileIdentifier = consigmentDocument.ConsigmentFileIdentifier;
            Consignee = consigmentDocument.Consignee;
            DataImage = consigmentDocument.DataImage; 
            Date = consigmentDocument.Date;
            ExternalIdentifier = consigmentDocument.ExternalIdentifier;
            InternalIdentifier = consigmentDocument.InternalIdentifier;
            Number = consigmentDocument.Number;
            OperationTypeCode = consigmentDocument.OperationTypeCode;
            Operator = consigmentDocument.Operator;
            Payer = consigmentDocument.Payer;
            ProgramVersion = consigmentDocument.ProgramVersion;
            Seller = consigmentDocument.Seller;
            ShipmentData = consigmentDocument.ShipmentData;
            Signer = consigmentDocument.Signer;
            Supplier = consigmentDocument.Supplier;
            Table = consigmentDocument.Table;
            WayBill = consigmentDocument.WayBill;
            DocumentDateTime = consigmentDocument.DocumentDateTime;
            // Image is replaced only when the source has one, so a null source Image leaves any
            // earlier Image, and the ability to add a signature, in place.
            if (consigmentDocument.Image != null)
                Image = consigmentDocument.Image;
        }

        /// <summary>
        /// Инициализативет данные документа из XML-представления
        /// </summary>
        /// <param name="xmlRepresentation">XML-представление</param>
        public void ImportFromXmlString(string xmlRepresentation)
        {
            // The "as" cast yields null if the root is a different type. Unlike
            // ImportFromXmlBytes, this path does not store the input text in Image, so Image
            // changes only if the converted document carries one.
            using (var stringReader = new StringReader(xmlRepresentation))
            {
                var xmlSerializer = new XmlSerializer(typeof(FormalizedConsigment));
                var deserialized = xmlSerializer.Deserialize(stringReader) as FormalizedConsigment;
                var formalizedDocument = new FormalizedConsigmentConverter().Convert(deserialized);
                FillDocument(formalizedDocument);
            }
        }

        /// <summary>
        /// Отправитель
        /// </summary>
        public IParticipant Sender
        {
            get { return Seller; }
        }

        /// <summary>
        /// Получатель
        /// </summary>
        public IParticipantWithAgreement Recipient
        {
            // The recipient is Payer, not Consignee or Supplier.
            get { return Payer; }
        }

        /// <summary>
        /// Добавляет thumbprint сертификата/ов пользователя, которым необходимо подписать документ
        /// </summary>
        /// <param name="thumbprint">Thumbprint сертификатов пользователя, которым нужно подписать документ</param>
        public void AddCertificateForSign(string thumbprint)
        {
            // A null or empty thumbprint throws ArgumentNullException, and a second thumbprint
            // throws InvalidOperationException. Example: adding "A" succeeds, then adding "B"
            // throws and the list stays ["A"].
            if (string.IsNullOrEmpty(thumbprint))
                throw new ArgumentNullException("thumbprint");
            if (CertificateForSign.Any())
                throw new InvalidOperationException("Товарная накладная может содержать только одного подписанта.");
            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавляет существующую подпись в данные документа
        /// </summary>
        /// <param name="filePath">Путь к файлу подписи</param>
        public void AddExistingSignature(string filePath)
        {
            // Reads the whole file first, so file-system exceptions reach the caller before any
            // signature check runs.
            AddExistingSignature(File.ReadAllBytes(filePath));
        }

        /// <summary>
        /// Инициализативет данные документа из XML-представления в файле
        /// </summary>
        /// <param name="filePath">Путь к файлу с XML-представлением</param>
        public void ImportFromXmlFile(string filePath)
        {
            // Goes through ImportFromXmlBytes, so the temporary document's Image holds the file
            // bytes and FillDocument copies them here; afterwards AddExistingSignature can
            // succeed.
            var document = ImportFromXmlBytes(File.ReadAllBytes(filePath));
            FillDocument(document);
        }

        /// <summary>
        /// Добавляет существующую подпись в данные документа
        /// </summary>
        /// <param name="signature">Подпись в бинарном виде</param>
        public void AddExistingSignature(byte[] signature)
        {
            // The checks run in order: a null signature, then a missing Image, then an existing
            // signature. A freshly constructed document fails the second check, while documents
            // from ImportFromXmlBytes or ImportFromXmlFile carry Image.
            if (signature == null)
                throw new ArgumentNullException("signature");
            if (Image == null)
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            // A second call throws InvalidOperationException and leaves the first signature in
            // place.
            if (Signatures.Any())
                throw new InvalidOperationException("Товарная накладная может содержать только одну подпись.");
            ((List<byte[]>)Signatures).Add(signature);
        }

        /// <summary>
        /// Raw XML bytes from import; its setter is internal, and a non-null value is the
        /// precondition for attaching a signature.
        /// </summary>
        public byte[] Image { get; internal set; }

        /// <summary>
        /// FillDocument does not copy DocFlowId, so an import keeps the value set before it.
        /// </summary>
        public string DocFlowId { get; set; }

        /// <summary>
        /// Backing list shared by the .NET and COM views of LinkedDocuments.
        /// </summary>
        List<string> _linkedDocuments;
        public IEnumerable<string> LinkedDocuments
        {
            get { return _linkedDocuments; }
            // ToList copies the given sequence, so later changes to the caller's collection do not
            // show here; a null value throws ArgumentNullException.
            set { _linkedDocuments = value.ToList(); }
        }

        ComListWrapper IComFormalizedConsigmentDocument.LinkedDocuments
        {
            // Each COM read wraps the current _linkedDocuments in a new ComListWrapper.
            get { return new ComListWrapper(_linkedDocuments); }
        }

		/// <summary>
		/// These routing and description fields are not touched by FillDocument, so importing XML
		/// into an existing instance keeps their values.
		/// </summary>
		public DocumentContactInfo SenderContactInfo { get; set; }

        public DocumentContactInfo ReceiverContactInfo { get; set; }

        public Department Department { get; set; }

        /// <summary>
        /// Дополнительный номер операции в учетной системе, в рамках которой осуществляется документооборот.
        /// </summary>
        public string DealNumber { get; set; }

        public string Comment { get; set; }

        public string Subject { get; set; }
	    public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }
	}
}
