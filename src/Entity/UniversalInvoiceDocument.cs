/*
 * Models a universal transfer document of form 1115131 for API and COM callers. It maps to and
 * from the Fajl XML model through UniversalInvoiceConverter and DocumentSerializer.
 * ExpInvoiceDocumentFunction drives both Type and ResignRequired: setting it recomputes
 * ResignRequired, and the ResignRequired setter rejects true for the ExpInvoice function. Validate
 * combines hand-written checks on signers, buyers and sellers with the attribute rules run by
 * PropertyValidator. Only ImportFromXmlBytes stores raw bytes in Image, and signatures can be
 * attached only after that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.DocumentByFormat1115131;
using Jalmevo.Client.Api.Entity.Knd1115131;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Utils;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Универсальный передаточный документ - документ типа knd1115131
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComUniversalInvoiceDocument))]
    public class UniversalInvoiceDocument : ComObjectSafety, IComUniversalInvoiceDocument, IDocument
    {
        /// <summary>
        /// Participants are held as the interface types IDocument exposes; the public Sender and
        /// Recipient cast them back to EdoParticipant.
        /// </summary>
        private IParticipantWithAgreement _recipient;

        private IParticipant _sender;

        public UniversalInvoiceDocument()
        {
            // Participants, operator and lists are created up front so that Validate, the COM list
            // wrappers and the List casts in the Add methods work on a fresh instance.
            // DocumentCreationDateTime defaults to the local time of construction.
            _sender = new EdoParticipant();
            _recipient = new EdoParticipant();
            Products = new List<Product>();
            PaymentAndAccountDocuments = new List<PaymentAndAccountDocument>();
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            Operator = new EdxOperator();
            Signers = new List<SignerWithRights>();
            DocumentCreationDateTime = DateTime.Now;
            LinkedDocuments = new List<string>();
            AdditionalParameter = new DescriptionAdditionalParameter[0];
        }

        public static bool IsUniveralInvoiceDocument(byte[] bytesData)
        {
            // A quick check without a full parse. The data must be longer than TestSubstringLength
            // bytes. Its first 600 bytes are decoded as code page 1251, spaces are removed, and
            // KND_PATTERN is searched for. For example, a header containing КНД = "1115131"
            // matches once the spaces are stripped. Input of 600 bytes or fewer returns false
            // without decoding.
            return bytesData != null &&
                   bytesData.Length > TestSubstringLength
                   && Regex.IsMatch(
                        Encoding.GetEncoding(1251).GetString(bytesData, 0, TestSubstringLength).Replace(" ", ""),
                        KND_PATTERN, RegexOptions.IgnorePatternWhitespace);
        }

        public string ExternalIdentifier { get; set; }

        public string InternalIdentifier { get; set; }

        private bool _resignRequired;

        public bool ResignRequired
        {
            get => _resignRequired;
            set
            {
                // True is refused while the function is ExpInvoice; false is always accepted. The
                // function setter assigns the field before recomputing this, so switching to
                // ExpInvoice sets false and never trips the check.
                if (ExpInvoiceDocumentFunction == ExpInvoiceDocumentFunctionType.ExpInvoice && value)
                {
                    throw new InvalidOperationException("Документ с функцией СЧФ не предусматривает необходимость переподписи (ответного титула)");
                }

                _resignRequired = value;
            }
        }

        public virtual DocumentType Type
        {
            get
            {
                // Maps three functions to document types; any other value throws, so the function
                // must hold one of them before Type is read.
                switch (ExpInvoiceDocumentFunction)
                {
                    case ExpInvoiceDocumentFunctionType.ExpInvoice:
                        return DocumentType.ExpInvoice;
                    case ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor:
                        return DocumentType.ExpInvoiceAndPrimaryAccountingDocumentVendor;
                    case ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor:
                        return DocumentType.PrimaryAccountingDocumentVendor;
                    default:
                        throw new InvalidOperationException("Неизвестная функция: " + ExpInvoiceDocumentFunction);
                }
            }
        }

        [Required("Дата составления счета-фактуры (строка 1 счета-фактуры), документа об отгрузке товаров (выполнении работ), передаче имущественных прав (документа об оказании услуг)")]
        public DateTime? Date { get; set; }

        [Required("Дата и время формирования файла обмена счета-фактуры (информации продавца)")]
        public DateTime DocumentCreationDateTime { get; set; }

        public IEnumerable<string> CertificateForSign { get; private set; }

        public IEnumerable<byte[]> Signatures { get; private set; }

        [Required("\"Номер счета-фактуры\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Номер счета-фактуры\"")]
        public string Number { get; set; }

        /// <summary>
        /// Must be exactly three digits. A two-digit code violates both the length rule and the
        /// pattern; a three-character code containing a letter violates only the pattern.
        /// </summary>
        [Required("\"Код из Общероссийского классификатора валют\"")]
        [ExactLength(new[] { 3 }, PropertyName = "Код из Общероссийского классификатора валют")]
        [Pattern(new[] { "^[0-9]{3}$" }, PropertyName = "Код из Общероссийского классификатора валют")]
        public string CurrencyCode { get; set; }

        public bool Validate(out string[] errors)
        {
            // Manual checks run first, then PropertyValidator's attribute errors are appended, so
            // every problem is reported in one pass. Signers is enumerated directly and must be
            // non-null; an empty list gives a single error.
            var validationErrors = new List<string>();
            if (Signers.Any())
            {
                foreach (var signer in Signers)
                {
                    // A signer needs an entrepreneur part or a juristic person part, and each part
                    // present needs an INN. A signer with both parts present and both INNs empty
                    // gets two INN errors. The index in the first message comes from IndexOf,
                    // which returns the first matching position.
                    if (signer.IndividualEntrepreneur == null && signer.JuristicPerson == null)
                    {
                        validationErrors.Add(string.Format("Sender/Recipient/Signers/[{0}] \"Данные подписанта ЮЛ/ИП \" не заполнены ", Signers.IndexOf(signer)));
                    }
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
            else
            {
                validationErrors.Add("Sender/Recipient/Signers: Список элементов \"Данные подписанта ЮЛ (ИНН) \" пуст ");
            }
            // A null or empty Buyers list gives one error. For each buyer, the address is checked
            // only when the buyer is not wholly empty, so a blank buyer yields one error, not two.
            if (Buyers == null || !Buyers.Any())
            {
                validationErrors.Add("Отсутствует информация о покупателях");
            }
            else
            {
                foreach (var buyer in Buyers)
                {
                    if (buyer.ArePublicPropertiesEmpty())
                        validationErrors.Add($"Элементы раздела информации о покупателе не заполнены");
                    else if (buyer.AddressData != null && buyer.AddressData.ArePublicPropertiesEmpty())
                        validationErrors.Add($"Buyer/AddressData элементы, обязательные для заполнения в \"СвПокуп/Адрес\" не заполнены ");
                }
            }
            // Sellers follow the same rules as Buyers.
            if (Sellers == null || !Sellers.Any())
            {
                validationErrors.Add("Отсутствует информация о продавцах");
            }
            else
            {
                foreach (var seller in Sellers)
                {
                    if (seller.ArePublicPropertiesEmpty())
                        validationErrors.Add($"Элементы раздела информации о продавце не заполнены");
                    else if (seller.AddressData != null && seller.AddressData.ArePublicPropertiesEmpty())
                        validationErrors.Add($"Seller/AddressData элементы, обязательные для заполнения в \"СвПрод/Адрес\" не заполнены ");
                }
            }
            validationErrors.AddRange(PropertyValidator.Validate(this).ToArray());
            errors = validationErrors.ToArray();
            return !errors.Any();
        }

        /// <summary>
        /// IDocument callers get the same participant objects as the typed properties.
        /// </summary>
        IParticipant IDocument.Sender => Sender;

        IParticipantWithAgreement IDocument.Recipient => Recipient;

        [ManualValidation]
        public EdoParticipant Sender
        {
            // Assigning null is ignored, because null is never an IParticipant. The property keeps
            // its previous participant and stays non-null.
            get => (EdoParticipant)_sender;
            set
            {
                if (value is IParticipant)
                {
                    _sender = value;
                }
            }
        }

        [ManualValidation]
        public EdoParticipant Recipient
        {
            // Same rule as Sender: assigning null leaves the current recipient in place.
            get => (EdoParticipant)_recipient;
            set
            {
                if (value is IParticipantWithAgreement)
                {
                    _recipient = value;
                }
            }
        }

        public void AddCertificateForSign(string thumbprint)
        {
            // Unlike the correction notice, any number of thumbprints may be added, duplicates
            // included. The cast relies on the list created by the constructor.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException(nameof(thumbprint));
            }

            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        public void AddExistingSignature(string filePath)
        {
            AddExistingSignature(File.ReadAllBytes(filePath));
        }

        public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
            {
                throw new ArgumentNullException(nameof(signature));
            }
            // Image has a private setter that only ImportFromXmlBytes assigns. A document built in
            // code, or filled by string or file import on a fresh instance, therefore rejects
            // signatures. The number of signatures is not limited.
            if (Image == null)
            {
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }
            ((List<byte[]>)Signatures).Add(signature);
        }

        public byte[] Image { get; private set; }

        public string DocFlowId { get; set; }

        private List<string> _linkedDocuments;

        public IEnumerable<string> LinkedDocuments
        {
            get => _linkedDocuments;
            // The setter stores a new list built from value, so later changes to the caller's
            // sequence are not seen, and assigning null throws from ToList. The COM view wraps
            // this stored list.
            set => _linkedDocuments = value.ToList();
        }

        /// <summary>
        /// Each COM read creates a new wrapper over the same stored list.
        /// </summary>
        ComListWrapper IComUniversalInvoiceDocument.LinkedDocuments => new ComListWrapper(_linkedDocuments);

        public DocumentContactInfo SenderContactInfo { get; set; }

        public DocumentContactInfo ReceiverContactInfo { get; set; }

        public string DealNumber { get; set; }

        public Department Department { get; set; }

        [Required("Идентификатор файла")]
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "\"Идентификатор файла\"")]
        public string FileIdentifier { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
        public string ProgramVersion { get; set; }

        public EdxOperator Operator { get; internal set; }

        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)")]
        public string WarrantDocument { get; set; }

        [Required("\"Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)")]
        public string EconomicSubjectName { get; set; }

        /// <summary>
        /// Must be an integer of at least 1 with at most three digits: 1 to 999 pass, while 0 and
        /// 1000 fail.
        /// </summary>
        [ValidateIntegerTypeAndValue(MinValue = 1, PropertyName = "Номер исправления счет-фактуры")]
        [ValidateIntegerTypeAndLength(MaxLength = 3, PropertyName = "Номер исправления счет-фактуры")]
        public string CorrectionNumber { get; set; }

        public bool DefCorrectionNumber { get; set; }

        public DateTime? CorrectionDate { get; set; }

        public bool DefCorrectionDate { get; set; }

        string IComUniversalInvoiceDocument.CorrectionDate
        {
            // COM sees the date as a string, converted through ConverterUtils in both directions.
            get => ConverterUtils.GetShortDateString(CorrectionDate);
            set => CorrectionDate = ConverterUtils.GetDateFromString(value);
        }

        [Required("\"Сведения о продавце (строки 2, 2а, 2б счета-фактуры)\"")]
        public List<Knd1115131.EconomicLifeParticipiantInfo> Sellers { get; set; }

        [Required("\"Сведения о покупателе (строки 2, 2а, 2б счета-фактуры)\"")]
        public List<Knd1115131.EconomicLifeParticipiantInfo> Buyers { get; set; }

        public List<Product> Products { get; private set; }

        ComListWrapper IComUniversalInvoiceDocument.Products => new ComListWrapper(Products);

        /// <summary>
        /// A fixed form code, the same one KND_PATTERN looks for.
        /// </summary>
        public string Knd => "1115131";

        public FileData DataImage { get; set; }

        string IComUniversalInvoiceDocument.Date
        {
            get => ConverterUtils.GetShortDateString(Date);
            set => Date = ConverterUtils.GetDateFromString(value);
        }

        /// <summary>
        /// At most 19 digits in total, at most two of them after the point.
        /// </summary>
        [Required("\"Стоимость товаров (работ, услуг), имущественных прав с налогом - всего\"")]
        [ValidateDecimalTotallDigits(19)]
        [ValidateDecimalFractionDigits(2)]
        public decimal? TotalAmountIncludingTaxes { get; set; }

        [ValidateDecimalTotallDigits(19, PropertyName = "\"Стоимость товаров (работ, услуг), имущественных прав с налогом\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Стоимость товаров (работ, услуг), имущественных прав с налогом\"")]
        public decimal? TotalAmountExcludingTaxes { get; set; }

        string IComUniversalInvoiceDocument.TotalAmountExcludingTaxes
        {
            // Reads are formatted with 0.00, which gives two fraction digits; writes are parsed
            // back to decimal by GenericConverter.
            get => GenericConverter.ToString(TotalAmountExcludingTaxes, "0.00");
            set => TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value);
        }

        /// <summary>
        /// Accepts up to 15 integer digits with an optional dot or comma and at most two fraction
        /// digits, or one of two fixed literals. 15 + 1 + 2 gives the 18-character maximum. For
        /// example, 1500,5 passes and 1500.555 fails.
        /// </summary>
        [Required("\"Сумма НДС предъявляемая покупателю\"")]
        [RequiredLength(MinLength = 1, MaxLength = 18, PropertyName = "Сумма НДС предъявляемая покупателю")]
        [Pattern(new[] { @"(^\d{1,15}\.\d{0,2}$)|(^\d{1,15}\,\d{0,2}$)|(^\d{1,15}$)", @"^без НДС$", @"^-$" }, PropertyName = "Сумма НДС предъявляемая покупателю")]
        public string TotalTaxes { get; set; }

        /// <summary>
        /// At most 26 digits in total, at most 11 of them after the point.
        /// </summary>
        [ValidateDecimalTotallDigits(26, PropertyName = "\"Количество (масса нетто) - всего по документу\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Количество (масса нетто) - всего по документу \"")]
        public decimal? TotalWeight { get; set; }

        public ContentOfFactsOfEconomicLife ContentOfFactsOfEconomicLife { get; set; }

        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { get; set; }

        ComListWrapper IComUniversalInvoiceDocument.Signers => new ComListWrapper(Signers);

        private ExpInvoiceDocumentFunctionType _expInvoiceDocumentFunction;

        public ExpInvoiceDocumentFunctionType ExpInvoiceDocumentFunction
        {
            get => _expInvoiceDocumentFunction;
            // Setting the function overwrites any earlier ResignRequired. It becomes true for
            // ExpInvoiceAndPrimaryAccountingDocumentVendor and PrimaryAccountingDocumentVendor and
            // false otherwise. The field is assigned first, so the ResignRequired setter checks
            // the new function.
            set
            {
                _expInvoiceDocumentFunction = value;
                ResignRequired = value == ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor ||
                                value == ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor;
            }
        }

        public List<Knd1115131.EconomicLifeParticipianShipmentInfo> Consignors { get; internal set; }

        public List<Knd1115131.EconomicLifeParticipiantInfo> Consignees { get; internal set; }

        public List<PaymentAndAccountDocument> PaymentAndAccountDocuments { get; internal set; }

        public AdditionalInfoAboutParticipantInfo AdditionalInfoAboutParticipantInfo { get; set; }

        public AdditionalInformationInvoice AdditionalInformation { get; set; }

        public List<DocConfirmShipment> DocConfirmShipments { get; set; }

        public string Name { get; set; }

        public static UniversalInvoiceDocument ImportFromXmlBytes(byte[] data, ExpInvoiceDocumentFunctionType? functionType)
        {
            // Fills a fresh instance through the converter and keeps data as Image so that
            // signatures can be attached. A given functionType overrides whatever the converter
            // set. ResignRequired is then true for every function except ExpInvoice, which never
            // conflicts with its setter's check.
            var fajl = DocumentSerializer.Deserialize<Fajl>(data);

            var result = new UniversalInvoiceDocument();

            UniversalInvoiceConverter.Convert(result, fajl);

            result.Image = data;

            if (functionType.HasValue)
            {
                result.ExpInvoiceDocumentFunction = functionType.Value;
            }

            result.ResignRequired = result.ExpInvoiceDocumentFunction != ExpInvoiceDocumentFunctionType.ExpInvoice;

            return result;
        }

        public void ImportFromXmlString(string xml)
        {
            // Fills this instance in place from the text. Image is left as it was, so signing
            // still depends on an earlier byte import.
            var fajl = DocumentSerializer.Deserialize<Fajl>(xml);

            UniversalInvoiceConverter.Convert(this, fajl);
        }

        public void ImportFromXmlFile(string filePath)
        {
            // Reads the file with DocumentSerializer.DefaultEncoding and delegates to
            // ImportFromXmlString, so it treats Image the same way.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }

        public string ExportToXmlString()
        {
            // Builds a new Fajl from the current properties and serializes it; the stored Image
            // plays no part.
            var fajl = new UniversalInvoiceConverter().Convert(this);

            return DocumentSerializer.SerializeObject(fajl);
        }

        public string Comment { get; set; }

        public string Subject { get; set; }

        public string PoFaktHZh { get; set; }

        /// <summary>
        /// Each side may be quoted with a plain double quote or the &amp;quot; entity, so both raw
        /// and escaped headers match. IsUniveralInvoiceDocument matches it after stripping spaces.
        /// </summary>
        public static string KND_PATTERN = "КНД=(&quot;|\")(1115131)(&quot;|\")";

        internal int ProductsStartRowNumber;

        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        public string SoglStrDopInf { get; set; }

        /// <summary>
        /// Count of leading bytes IsUniveralInvoiceDocument decodes; input must be strictly longer
        /// than this.
        /// </summary>
        private const int TestSubstringLength = 600;
    }
}
