using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.DocumentByFormat1115126;
using Jalmevo.Client.Api.Entity.Knd1115126;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Универсальный передаточный документ покупателя (УПДП).
    /// </summary>
    public class ExpInvoiceCustomerTitleDocument : ICustomerTitle, IDocument
    {
        /// <summary>
        /// Тип документа
        /// </summary>
        public DocumentType DocumentType
        {
            // Delegates to the virtual Type, so an override of Type also changes DocumentType, and
            // it throws for the same FunctionType values.
            get
            {
                return Type;
            }
        }

        /// <summary>
        /// Функция документа
        /// </summary>
        public ExpInvoiceDocumentFunctionType FunctionType { get; set; }

        /// <summary>
        /// Внешний идентификатор документа. Не должен использоваться.
        /// Может содержать информацию об идентификаторе документа в системе отправителя.
        /// </summary>
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внешний идентификатор документа. Не должен использоваться.
        /// Может содержать название документа в системе отправителя.
        /// </summary>
        public string InternalIdentifier { get; set; }

        /// <summary>
        /// Свойство, указывающее, что подписи документа устарели и требуется переподписание документа.
        /// </summary>
        public bool ResignRequired { get; private set; }

        /// <summary>
        /// Тип документа
        /// </summary>
        public virtual DocumentType Type
        {
            get
            {
                // Only the two customer function types map to a document type. Any other
                // FunctionType value makes reading Type, and so DocumentType, throw
                // InvalidOperationException.
                switch (FunctionType)
                {
                    case ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentCustomer:
                        return DocumentType.ExpInvoiceAndPrimaryAccountingDocumentCustomer;
                    case ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer:
                        return DocumentType.PrimaryAccountingDocumentCustomer;
                    default:
                        throw new InvalidOperationException("Неизвестная функция: " + FunctionType);
                }
            }
        }

        /// <summary>
        /// Дата формирования счета
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Сертификаты, которыми требуется подписать документ
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }

        /// <summary>
        /// ПОДПИСИ документа
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Номер счет-фактуры
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Валидация полей документа
        /// </summary>
        public bool Validate(out string[] errors)
        {
            // Errors from the signer checks and from the attribute checks go into one list, so the
            // caller gets every problem in a single call.
            var validationErrors = new List<string>();

            // A null or empty Signers list skips the INN checks and adds no error of its own here.
            if (Signers != null && Signers.Any())
            {
                foreach (SignerWithRights signer in Signers)
                {
                    // A signer with both a legal entity and an entrepreneur part is checked for
                    // each. It can add the same message twice, and a signer with neither part is
                    // not checked.
                    if (signer.JuristicPerson != null && string.IsNullOrEmpty(signer.JuristicPerson.Inn))
                    {
                        validationErrors.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    }

                    if (signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(signer.IndividualEntrepreneur.Inn))
                    {
                        validationErrors.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    }
                }
            }

            // Attribute rules such as RequiredLength run here, for example ProgramVersion must be
            // 1 to 40 characters long.
            validationErrors.AddRange(PropertyValidator.Validate(this));

            errors = validationErrors.ToArray();
            // errors is always an array here, never null. The method returns true only when the
            // array is empty.
            return !errors.Any();
        }

        /// <summary>
        /// Субъект - отправитель (клиент), подписывающий документ
        /// </summary>
        public IParticipant Sender { get; private set; }

        /// <summary>
        /// Субъект - получатель, которому будет адресован документ
        /// </summary>
        public IParticipantWithAgreement Recipient { get; private set; }

        /// <summary>
        /// Добавить сертификат, которым нужно подписать документ.
        /// Сертификат должен быть расположен на локальном компьютере и иметь закрытый ключ.
        /// </summary>
        public void AddCertificateForSign(string thumbprint)
        {
            // An empty thumbprint is rejected like null, with ArgumentNullException. The cast
            // below relies on the constructor's List<string>, which only this class can replace
            // because the setter is private.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException("thumbprint");
            }

            ((List<string>) CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавить подпись. Данный метод может быть использован для того, чтобы 
        /// добавить в документ уже существующую подпись, которую позднее можно будет 
        /// проверить (Проверка входного документа или возврат на переподпись).
        /// </summary>
        /// <param name="signature">Байты подписи</param>
        public void AddExistingSignature(byte[] signature)
        {
            // The cast below relies on Signatures still being the List<byte[]> the constructor
            // created.
            if (signature == null)
            {
                throw new ArgumentNullException("signature");
            }

            // Image has a private setter and is assigned only in ImportFromXmlBytes. A document
            // built in code or filled by ImportFromXmlString/ImportFromXmlFile therefore cannot
            // take existing signatures.
            if (Image == null)
            {
                throw new InvalidOperationException(
                    "Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }

            ((List<byte[]>) Signatures).Add(signature);
        }

        /// <summary>
        /// Изображение документа
        /// </summary>
        public byte[] Image { get; private set; }

        /// <summary>
        /// Изображение документа
        /// </summary>
        public FileData DataImage { get; set; }

        /// <summary>
        /// Идентификатор документа в системе 1C - ЭДО
        /// </summary>
        public string DocFlowId { get; set; }
        /// <summary>
        /// Внутренние документы
        /// </summary>
        public IEnumerable<string> LinkedDocuments { get; set; }


        /// <summary>
        /// Контакт для отправителя
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Контакт для получателя
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Дистрибьюторская сделка по УПД
        /// </summary>
        public string DealNumber { get; set; }

        /// <summary>
        /// Экспортировать данные документа в XML строку
        /// </summary>
        public string ExportToXmlString()
        {
            // Export converts to the Fajl schema object and serializes it without calling
            // Validate, so an invalid document is written as it is.
            return DocumentSerializer.SerializeObject(ExpInvoiceCustomerTitleConverter.Convert(this));
        }

        /// <summary>
        /// Импортировать данные из XML строки
        /// </summary>
        public void ImportFromXmlString(string xml)
        {
            // Fills this instance in place from the parsed file. Image is not set, so
            // AddExistingSignature still rejects the document afterwards.
            Fajl fajl = DocumentSerializer.Deserialize<Fajl>(xml);
            ExpInvoiceCustomerTitleConverter.Convert(this, fajl);
        }

        /// <summary>
        /// Импортировать данные из XML файла
        /// </summary>
        public void ImportFromXmlFile(string filePath)
        {
            // Reads the file with the serializer's default encoding, so a file written by
            // ExportToXmlString reads back with the same text.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }
        /// <summary>
        /// Подразделение отправителя
        /// </summary>
        public Staff.Department Department { get; set; }

        /// <summary>
        /// Комментарий отправителя
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Доставочная этикетка
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Версия передающей программы
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Идентификатор файла обмена (Имя файла счета фактуры) 
        /// </summary>
        public string FileIdentifier { get; set; }

        /// <summary>
        /// Оператор ЭДО
        /// </summary>
        public EdxOperator Operator { get; internal set; }

        /// <summary>
        /// Данные подписанта документа
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { get; set; }

        /// <summary>
        /// Наименование экономического субъекта – составителя файла обмена информации покупателя
        /// </summary>
        [Required("\"Наименование экономического субъекта – составителя файла обмена информации покупателя\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName =
            "Наименование экономического субъекта – составителя файла обмена информации покупателя")]
        public string EconomicSubjectName { get; set; }

        /// <summary>
        /// Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName =
            "Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)")]
        public string WarrantDocument { get; set; }

        /// <summary>
        /// Дата и время создания Файла
        /// </summary>
        public DateTime DocumentDateTime { get; set; }

        /// <summary>
        /// Идентификатор передаваемого файла обмена счета-фактуры (информации продавца)
        /// </summary>
        public IdentFileOfExchange SourceFileIdentity { get; set; }

        /// <summary>
        /// СодФХЖ4
        /// </summary>
        public ContentOfEconomicLife4 ContentOfEconomicLife4 { get; set; }

        /// <summary>
        /// Подписи к счету фактуре
        /// </summary>
        public IEnumerable<byte[]> InvoiceSignatures { get; set; }

        /// <summary>
        /// Дополнительные параметры
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Версия формата документа
        /// </summary>
        public FajlVersForm FormVersion { get; set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public ExpInvoiceCustomerTitleDocument()
        {
            // These are the concrete List instances that AddCertificateForSign and
            // AddExistingSignature cast to. Sender and Recipient are created as EdoParticipant, so
            // they are never null on a new document.
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            Operator = new EdxOperator();
            Signers = new List<SignerWithRights>();
            Sender = new EdoParticipant();
            Recipient = new EdoParticipant();
            InvoiceSignatures = new List<byte[]>();
        }

        /// <summary>
        /// Создать документ из XML файла
        /// </summary>
        public static ExpInvoiceCustomerTitleDocument ImportFromXmlBytes(byte[] data)
        {
            // Without a function type the file's FunctionType is accepted as it is.
            return ImportFromXmlBytes(data, null);
        }

        /// <summary>
        /// Создать документ из XML файла
        /// </summary>
        public static ExpInvoiceCustomerTitleDocument ImportFromXmlBytes(byte[] data, ExpInvoiceDocumentFunctionType? functionType)
        {
            if (data == null)
            {
                // Checked before deserializing, so null data fails with ArgumentNullException
                // rather than inside the serializer.
                throw new ArgumentNullException("data");
            }

            // The converter builds a new document. The raw bytes are kept as Image, which is the
            // precondition for AddExistingSignature.
            var document = ExpInvoiceCustomerTitleConverter.Convert(DocumentSerializer.Deserialize<Fajl>(data));
            document.Image = data;

            // The check runs after conversion and uses the function type read from the file. On a
            // mismatch a plain Exception is thrown and the converted document is discarded.
            if (functionType != null && document.FunctionType != functionType.Value)
            {
                throw new Exception("Тип функции документа в файле не соответствует выбранному в списке");
            }

            return document;
        }
    }
}
