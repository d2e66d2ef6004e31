using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.DocumentByFormat1115128;
using Jalmevo.Client.Api.Entity.Knd1115128;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Customer-side title of a corrective document. It is filled through setters or by importing
    /// XML through CorExpInvoiceCustomerTitleConverter.
    /// </summary>
    public class CorExpInvoiceCustomerTitleDocument : ICustomerTitle, IDocument
    {
        public CorExpInvoiceCustomerTitleDocument()
        {
            // CertificateForSign and Signatures have private setters and are assigned only here.
            // That keeps the List casts in AddCertificateForSign and AddExistingSignature valid.
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            Operator = new EdxOperator();
            Signers = new List<SignerWithRights>();
            Sender = new EdoParticipant();
            Recipient = new EdoParticipant();
            InvoiceSignatures = new List<byte[]>();
        }

        /// <summary>
        /// Тип документа
        /// </summary>
        public DocumentType DocumentType => Type;

        /// <summary>
        /// Внешний идентификатор
        /// </summary>
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внутренний идентификатор
        /// </summary>
        public string InternalIdentifier { get; set; }

        /// <summary>
        /// Требуется повторная подпись документа получателем / отправителем
        /// </summary>
        public bool ResignRequired { get; private set; }

        /// <summary>
        /// Тип УПД
        /// </summary>
        public DocumentType Type
        {
            get
            {
                // Only two function types map to a document type. Any other value makes this
                // getter throw, and DocumentType throws with it.
                switch (FunctionType)
                {
                    case CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer:
                        return DocumentType.CorExpInvoiceAndPrimaryAccountingDocumentCustomer;
                    case CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentCustomer:
                        return DocumentType.CorPrimaryAccountingDocumentCustomer;
                    default:
                        throw new InvalidOperationException($"Неизвестная функция: {FunctionType}");
                }
            }
        }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime? Date { get; set; }

        #region ICustomerTitle

        /// <summary>
        /// Список хэшей сертификатов для подписания
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }


        /// <summary>
        /// Список подписей документа
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Проверка корректности данных документа.
        /// </summary>
        /// <param name="errors">Массив ошибок</param>
        /// <returns>True - документ корректен. False - есть ошибки</returns>
        public bool Validate(out string[] errors)
        {
            var errorList = new List<string>();

            // A null or empty Signers list is skipped here. Only juristic persons and individual
            // entrepreneurs are checked, so a signer with neither set passes this loop.
            if (Signers != null && Signers.Any())
            {
                foreach (var signer in Signers)
                {
                    // A signer with both kinds set and no INN in either adds the same message
                    // twice.
                    if (signer.JuristicPerson != null && string.IsNullOrEmpty(signer.JuristicPerson.Inn))
                        errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    if (signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(signer.IndividualEntrepreneur.Inn))
                        errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                }
            }

            // The attribute-based checks run after the signer checks, so their messages follow in
            // the list.
            errorList.AddRange(PropertyValidator.Validate(this).ToArray());
            errors = errorList.ToArray();
            // Returns true only when neither stage produced a message. errors is never null, only
            // possibly empty.
            return errors.Any() == false;
        }

        /// <summary>
        /// Отправитель
        /// </summary>
        public IParticipant Sender { get; private set; }

        /// <summary>
        /// Получатель
        /// </summary>
        public IParticipantWithAgreement Recipient { get; private set; }

        /// <summary>
        /// Добавить хэш сертификата для подписи данным документа
        /// </summary>
        /// <param name="thumbprint">Хэш сертификата</param>
        public void AddCertificateForSign(string thumbprint)
        {
            // Empty strings are rejected as well, still with ArgumentNullException.
            if (string.IsNullOrEmpty(thumbprint))
                throw new ArgumentNullException(nameof(thumbprint));
            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавить подпись
        /// </summary>
        /// <param name="signature">Подпись</param>
        public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
                throw new ArgumentNullException(nameof(signature));

            // Image is set only in ImportFromXmlBytes, so signatures cannot be added after
            // ImportFromXmlString, ImportFromXmlFile or manual filling.
            if (Image == null)
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");

            ((List<byte[]>)Signatures).Add(signature);
        }

        /// <summary>
        /// Данные XML-файла
        /// </summary>
        public byte[] Image { get; private set; }

        /// <summary>
        /// Данные файла
        /// </summary>
        public FileData DataImage { get; set; }

        #endregion

        #region IDocument

        /// <summary>
        /// Внешний идентификатор отправителя
        /// </summary>
        public string DocFlowId { get; set; }

        /// <summary>
        /// Идентификаторы электронных документов, к которым относится данный документ
        /// </summary>
        public IEnumerable<string> LinkedDocuments { get; set; }

        /// <summary>
        /// Данные для связи с отправителем
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Данные для связи с получателем
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Номер счета
        /// </summary>
        public string DealNumber { get; set; }

        /// <summary>
        /// Конвертирует документ в формат XML и возвращает полученную XML-строку
        /// </summary>
        /// <returns>XML-строка документа</returns>
        public string ExportToXmlString()
        {
            // The document is first converted to the serializable model, then that model is
            // serialized to a string.
            return DocumentSerializer.SerializeObject(CorExpInvoiceCustomerTitleConverter.Convert(this));
        }

        /// <summary>
        /// Конвертирует файл документа в текущий экземпляр документа
        /// </summary>
        /// <param name="xml">XML-строка документа</param>
        public void ImportFromXmlString(string xml)
        {
            // This fills the current instance in place and leaves Image unchanged, so
            // AddExistingSignature still refuses signatures afterwards.
            var document = DocumentSerializer.Deserialize<Fajl>(xml);
            CorExpInvoiceCustomerTitleConverter.Convert(this, document);
        }

        /// <summary>
        /// Конвертирует файл документа в текущий экземпляр документа
        /// </summary>
        /// <param name="filePath">Путь к файлу</param>
        public void ImportFromXmlFile(string filePath)
        {
            // The file is read as text with DocumentSerializer.DefaultEncoding and then takes the
            // same path as ImportFromXmlString.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }

        #endregion

        /// <summary>
        /// Подразделение
        /// </summary>
        public Department Department { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Тема
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Дополнительные параметры
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Версия передающей программы (текстовый формат до 40 символов)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Служебное поле, которое необходимо, чтобы передать назад идентификатор, из идентификационного пакета
        /// </summary>
        public string FileIdentifier { get; set; }

        /// <summary>
        /// Оператор, которому был отправлен документ (при получении - оператор, сгенерировавший документ)
        /// </summary>
        public EdxOperator Operator { get; internal set; }

        /// <summary>
        /// Дата и время создания
        /// </summary>
        public DateTime DocumentDateTime { get; set; }

        /// <summary>
        /// Информация об исходном файле (при получении - заполняется автоматически) 
        /// </summary>
        public IdentFileOfExchange SourceFileIdentity { get; set; }

        /// <summary>
        /// Unlike Signatures, this has a public setter, so callers may replace it with any
        /// enumerable or null.
        /// </summary>
        public IEnumerable<byte[]> InvoiceSignatures { get; set; }

        /// <summary>
        /// Наименование экономического субъекта – составителя файла обмена информации покупателя
        /// </summary>
        [Required("\"Наименование экономического субъекта – составителя файла обмена информации покупателя\""), RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя файла обмена информации покупателя")]
        public string EconomicSubjectName { get; set; }

        /// <summary>
        /// Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)")]
        public string WarrantDocument { get; set; }

        /// <summary>
        /// Данные подписанта документа
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { get; set; }

        /// <summary>
        /// Содержание факта хозяйственной жизни
        /// </summary>
        public ContentOfEconomicLife4 ContentOfEconomicLife4 { get; set; }

        /// <summary>
        /// Тип функции документа 
        /// </summary>
        public CorExpInvoiceDocumentFunctionType FunctionType { get; set; }

        /// <summary>
        /// Версия формы
        /// </summary>
        public FajlVersForm FormVersion { get; set; }

        /// <summary>
        /// Загрузить документ из файла
        /// </summary>
        /// <param name="data">Байты документа</param>
        /// <returns>Документ</returns>
        /// <exception cref="ArgumentNullException">Пустые данные</exception>
        /// <exception cref="Exception">Ошибка типа функции документа в файле не соответствует выбранному в списке</exception>
        public static CorExpInvoiceCustomerTitleDocument ImportFromXmlBytes(byte[] data)
        {
            // A null function type skips the mismatch check, so any function type in the file is
            // accepted.
            return ImportFromXmlBytes(data, null);
        }

        /// <summary>
        /// Загрузить документ из файла
        /// </summary>
        /// <param name="data">Байты документа</param>
        /// <param name="functionType">Тип функции документа</param>
        /// <returns>Документ</returns>
        /// <exception cref="ArgumentNullException">Пустые данные</exception>
        /// <exception cref="Exception">Ошибка типа функции документа в файле не соответствует выбранному в списке</exception>
        public static CorExpInvoiceCustomerTitleDocument ImportFromXmlBytes(byte[] data, CorExpInvoiceDocumentFunctionType? functionType)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));
            var document = CorExpInvoiceCustomerTitleConverter.Convert(DocumentSerializer.Deserialize<Fajl>(data));
            // Image keeps the exact input bytes, which is what allows AddExistingSignature on the
            // returned document.
            document.Image = data;
            // The check runs only after a full parse and conversion. A mismatch throws a plain
            // Exception, and the converted document is discarded.
            if (functionType != null && document.FunctionType != functionType.Value)
                throw new Exception("Тип функции документа в файле не соответствует выбранному в списке");

            return document;
        }
    }
}
