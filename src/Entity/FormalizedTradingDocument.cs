/*
 * Models a seller-side formalized trading document: sender, recipient, seller information,
 * signers, goods table and delivery basis, with validation and XML round-tripping. Export runs the
 * object through FormalizedTradingConverter and serializes the result with DocumentSerializer. The
 * import methods deserialize XML into a FormalizedTrading, let the converter fill the object, and
 * set ResignRequired. Only ImportFromXmlBytes keeps the raw bytes in Image, and
 * AddExistingSignature refuses to work until Image is set. CertificateForSign and Signatures each
 * accept a single entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.FormalizedTrading;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Utils;
using Jalmevo.Client.Api.Entity.Staff;

namespace Jalmevo.Client.Api.Entity
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComFormalizedTradingDocument))]
    public class FormalizedTradingDocument : ComObjectSafety, IComFormalizedTradingDocument, IDocument
    {
        /// <summary>
        /// Pre-creates the collections and several nested objects so callers can fill them and the
        /// validator can walk them without meeting null on a fresh document. SellerInformation and
        /// InformationAboutDelivery are not created here and stay null until assigned.
        /// </summary>
        public FormalizedTradingDocument()
        {
            _sender = new EdoParticipant();
            _recipient = new EdoParticipant();
            Table = new ConsigmentTable();
            CertificateForSign = new List<String>();
            Signatures = new List<byte[]>();
            Signers = new List<SignerWithRights>();
            Operator = new EdxOperator();
            LinkedDocuments = new List<String>();
            AdditionalParameter = new TTC.Container.Entities.DescriptionAdditionalParameter[] { };
        }

        /// <summary>
        /// Written only by AddExistingSignature, which casts it back to List&lt;byte[]&gt;. The
        /// private setter keeps the list created in the constructor in place, so that cast holds.
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Порядковый номер документа.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер товарной накладной")]
        public string Number { set; get; }

        /// <summary>
        /// Проверяет документ на соответствие требованиям Федеральной налоговой службы
        /// </summary>
        /// <param name="errors"> Список ошибок, указывающих, какие поля документа не соответствуют требованиям ФНС.</param>
        /// <returns> True, если документ удовлетворяет требованиям, False - в противном случае.</returns>
        public bool Validate(out string[] errors)
        {
            // Collects messages from the hand-written checks first and the attribute checks after
            // them, so errors keeps that order.
            var errorList = new List<string>();

            // If SellerInformation is set but lists no basis documents, validation stops here.
            // Exactly one message is returned with false, and neither the signer checks nor
            // PropertyValidator run. When SellerInformation is null this branch is skipped, and
            // its Required attribute is left to the checks below.
            if (SellerInformation != null && (SellerInformation.FactsOfEconomicLife.ReasonOfDeliveries == null ||
                !SellerInformation.FactsOfEconomicLife.ReasonOfDeliveries.Any())){
                errorList.Add("Необходимо наличие хотя бы одного документа основания");
                errors = errorList.ToArray();
                return !errors.Any();
            }
            

            // Checks a signer's juristic-person part only when at least one of its public
            // properties is filled. An entirely blank part is skipped; a partly filled one must
            // name the organization and the job title, and each gap adds its own message.
            foreach (var item in Signers)
            {
                if (item.JuristicPerson != null && !item.JuristicPerson.ArePublicPropertiesEmpty())
                {
                    if (String.IsNullOrEmpty(item.JuristicPerson.OrganizationName))
                    {
                        errorList.Add("Поле Наименование обязательно для заполения!");
                    }
                    if (String.IsNullOrEmpty(item.JuristicPerson.JobTitle))
                    {
                        errorList.Add("Поле Должность обязательно для заполения!");
                    }
                }
            }

            // Attribute-driven checks run last and add to the same list, so one call reports every
            // failure after the basis-document check.
            errorList.AddRange(PropertyValidator.Validate(this).ToArray());
            errors = errorList.ToArray();
            return !errors.Any();
        }

        #region IDocument Members

        /// <summary>
        /// Explicit IDocument members return the same objects as the typed properties, so the
        /// interface and the class never disagree.
        /// </summary>
        IParticipant IDocument.Sender
        {
            get { return Sender; }
        }

        IParticipantWithAgreement IDocument.Recipient
        {
            get { return Recipient; }
        }

        /// <summary>
        /// Продавец товара (Грузоотправитель) (при заполнении вручную)
        /// </summary>
        [ManualValidation]
        public EdoParticipant Sender
        {
            // The field is typed by interface. The setter admits only EdoParticipant values, and
            // the constructor stores one, so this cast back succeeds.
            get { return (EdoParticipant)_sender; }
            // Null fails the is test, so assigning null is silently ignored and the previous
            // sender stays.
            set { if (value is IParticipant) { _sender = value; } }
        }

        /// <summary>
        /// Покупатель (Грузополучатель) (при заполнении вручную)
        /// </summary>
        [ManualValidation]
        public EdoParticipant Recipient
        {
            get { return (EdoParticipant)_recipient; }
            // As with Sender, assigning null leaves the current recipient in place.
            set { if (value is IParticipantWithAgreement) { _recipient = value; } }
        }
        IParticipant _sender;
        IParticipantWithAgreement _recipient;

        public void AddCertificateForSign(String thumbprint)
        {
            // Null and empty thumbprints are both rejected with ArgumentNullException.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException("thumbprint");
            }

            // At most one thumbprint is allowed; a second call throws even if it repeats the same
            // thumbprint.
            if (CertificateForSign.Any())
            {
                throw new InvalidOperationException("Счет-фактура может содержать только одного подписанта.");
            }

            ((List<String>)CertificateForSign).Add(thumbprint);
            return;
        }

        public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
            {
                throw new ArgumentNullException("signature");
            }

            // Image is set only by ImportFromXmlBytes. A document built by hand, or imported from
            // a string or file, therefore cannot take an existing signature.
            if (Image == null)
            {
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }

            // At most one signature; a second call throws InvalidOperationException.
            if (Signatures.Any())
            {
                throw new InvalidOperationException("Счет-фактура может содержать только одну подпись.");
            }

            ((List<byte[]>)Signatures).Add(signature);
            return;
        }

        /// <summary>
        /// Исходный файл документа после импорта из XML
        /// </summary>
        public byte[] Image { get; private set; }

        public string DocFlowId { get; set; }

        List<string> _linkedDocuments;
        public IEnumerable<String> LinkedDocuments
        {
            get { return _linkedDocuments; }
            // ToList copies the incoming sequence, so later changes to the caller's collection do
            // not show here. Passing null makes ToList throw ArgumentNullException.
            set { _linkedDocuments = value.ToList(); }
        }
        /// <summary>
        /// The COM view wraps the backing list directly, which the constructor has already created.
        /// </summary>
        ComListWrapper IComFormalizedTradingDocument.LinkedDocuments
        {
            get { return new ComListWrapper(_linkedDocuments); }
        }


        /// <summary>
        /// Контактная информация отправителя
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Контактная информация получателя
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Внутренний идентификатор сделки
        /// </summary>
        public String DealNumber { get; set; }

        /// <summary>
        /// Подразделение
        /// </summary>
        public Department Department { get; set; }

        /// <summary>
        /// Сериализует объект в XML и сохраняет в строку
        /// </summary>
        /// <returns>XML</returns>
        public string ExportToXmlString()
        {
            // The converter builds the FormalizedTrading model, and it, not this class, decides
            // which properties reach the XML.
            return DocumentSerializer.SerializeObject<FormalizedTrading>(new Converters.FormalizedTradingConverter().Convert(this));
        }

        /// <summary>
        /// Fills the existing instance in place. Image is not assigned here, so
        /// AddExistingSignature stays unavailable on a fresh object imported this way.
        /// </summary>
        public void ImportFromXmlString(string xml)
        {
            var doc = DocumentSerializer.Deserialize<FormalizedTrading>(xml);
            Converters.FormalizedTradingConverter.Convert(this, doc);

            // Content loaded from XML is marked as needing a new signature.
            ResignRequired = true;
        }

        public void ImportFromXmlFile(string filePath)
        {
            // Reads the file with the serializer's DefaultEncoding, then follows the same path as
            // the string import.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }


        public string ExternalIdentifier { get; set; }

        public string InternalIdentifier { get; set; }



        /// <summary>
        /// Becomes true only through one of the import methods; nothing shown resets it.
        /// </summary>
        public bool ResignRequired { get; private set; }

        public DocumentType Type
        {
            // Always reports the vendor variant, whatever the content.
            get { return DocumentType.FormalizedTradingVendor; }
        }

        /// <summary>
        /// Дата составления документа Отправителем
        /// </summary>
        public Nullable<DateTime> Date { get; set; }

        /// <summary>
        /// The constructor creates this as a List&lt;String&gt;, which AddCertificateForSign relies
        /// on when it casts before adding.
        /// </summary>
        public IEnumerable<String> CertificateForSign
        {
            private set;
            get;
        }

        #endregion

        /// <summary>
        /// Идентификатор файла обмена
        /// </summary>
        [Required("Идентификатор файла")]
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "\"Идентификатор файла\"")]
        public string FileIdentifier { set; get; }

        /// <summary>
        /// Версия передающей программы
        /// </summary>        
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]        
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Сведения об операторе электронного документооборота
        /// </summary>
        public EdxOperator Operator { get; internal set; }

        /// <summary>
        ///Дата и время формирования файла обмена, в  формате ДД.ММ.ГГГГ ЧЧ:ММ:СС
        /// </summary>        
        [Required("Дата и время формирования файла обмена")]
        public DateTime DocumentCreationDateTime { set; get; }

        /// <summary>
        /// Основание, по которому экономический субъект является составителем информации продавца (комиссионером/агентом или иным лицом, совершающим сделку от имени продавца)
        /// </summary>        
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем информации продавца")]        
        public string WarrantDocument { set; get; }

        /// <summary>
        /// Сведения о продавце
        /// </summary>
        [Required("Сведения продавца")]
        public SellerInformation SellerInformation { set; get; }

        /// <summary>
        /// Наименование экономического субъекта-составителя файла
        /// </summary>
        [Required("\"Наименование экономического субъекта – составителя информации продавца (в т.ч. комиссионера / агента)")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя информации продавца (в т.ч. комиссионера / агента)")]
        public string EconomicSubjectName { set; get; }

        /// <summary>
        /// Данные подписанта, совершившего сделку (операцию) от имени экономического субъекта - составителя информации продавца
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { set; get; }
        /// <summary>
        /// COM clients get the signers through a new ComListWrapper on each read.
        /// </summary>
        ComListWrapper IComFormalizedTradingDocument.Signers
        {
            get { return new ComListWrapper(Signers); }
        }

        /// <summary>
        /// Сведения о полученных товарах (результатах выполненных работ, оказанных услугах, переданных имущественных правах)
        /// </summary>
        public ConsigmentTable Table { set; get; }

        /// <summary>
        /// Содержание факта хозяйственной жизни
        /// </summary>
        [Required("Содержание факта хозяйственной жизни")]
        public FormalizedTraidingInformationAboutDelivery InformationAboutDelivery { set; get; }

        /// <summary>
        /// Unlike the instance imports, this builds a new document and keeps the raw bytes in
        /// Image, so a signature received with the file can be attached afterwards.
        /// </summary>
        public static FormalizedTradingDocument ImportFromXmlBytes(byte[] data)
        {
            var doc = DocumentSerializer.Deserialize<FormalizedTrading>(data);
            var invoice = new FormalizedTradingDocument();
            Converters.FormalizedTradingConverter.Convert(invoice, doc);
            // Image is assigned after conversion and holds the exact bytes that were parsed.
            invoice.Image = data;
            invoice.ResignRequired = true;
            return invoice;
        }
        public FileData DataImage { get; set; }
        public string Comment { get; set; }
        public string Subject { get; set; }
        public TTC.Container.Entities.DescriptionAdditionalParameter[] AdditionalParameter { get; set; }
    }
}
