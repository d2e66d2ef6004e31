using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Utils;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;
using Document = Jalmevo.Client.Api.Document;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Документ формата СЧФДОП
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IComExpInvoiceDocument))]
    public class ExpInvoiceDocument : ComObjectSafety, IComExpInvoiceDocument, IDocument
    {
        private IParticipantWithAgreement _recipient;
        private IParticipant _sender;
        private bool _resignRequired;
        private ExpInvoiceDocumentFunctionType _expInvoiceDocumentFunction;
        internal int ProductsStartRowNumber;
        private List<string> _linkedDocuments;

        /// <summary>
        /// ExpInvoiceDocumentFunction is left at its default value and its setter is not called, so
        /// ResignRequired starts false. Seller, Buyer, Consignor, Consignee and
        /// ContentOfFactsOfEconomicLife stay null until assigned or filled by import.
        /// </summary>
        public ExpInvoiceDocument()
        {
            this._sender = new EdoParticipant();
            this._recipient = new EdoParticipant();
            Products = new List<Product>();
            PaymentAndAccountDocuments = new List<PaymentAndAccountDocument>();
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            Operator = new EdxOperator();
            Signers = new List<SignerWithRights>();
            // Captured once, in local time, when the object is built. A document exported later
            // still carries this moment unless the property is reassigned.
            DocumentCreationDateTime = DateTime.Now;
            LinkedDocuments = new List<string>();
            // Starts as an empty array rather than null.
            AdditionalParameter = new DescriptionAdditionalParameter[0];
        }

        /// <summary>
        /// Внешний идентификатор (номер в учетной системе участника документооборота)
        /// </summary>
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внутренний идентификатор
        /// </summary>
        public string InternalIdentifier { get; set; }

        /// <summary>
        ///   Необходимость подписания документ‌а из раздела 4.1
        /// </summary>
        public bool ResignRequired
        {
            get { return _resignRequired; }
            set
            {
                // Only true is refused, and only for the plain ExpInvoice function. False is
                // always accepted, which lets the function setter and import clear the flag for
                // any function.
                if (ExpInvoiceDocumentFunction == ExpInvoiceDocumentFunctionType.ExpInvoice && value)
                {
                    throw new InvalidOperationException("Документ с функцией СЧФ не предусматривает необходимость переподписи (ответного титула)");
                }
                _resignRequired = value;
            }
        }

        /// <summary>
        /// Тип документа
        /// </summary>
        public virtual DocumentType Type
        {
            get
            {
                // Only these three functions map to a DocumentType. Any other value makes reading
                // Type throw InvalidOperationException.
                switch (ExpInvoiceDocumentFunction)
                {
                    case ExpInvoiceDocumentFunctionType.ExpInvoice:
                        return DocumentType.ExpInvoice;

                    case ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor:
                        return DocumentType.ExpInvoiceAndPrimaryAccountingDocumentVendor;

                    case ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor:
                        return DocumentType.PrimaryAccountingDocumentVendor;
                }
                throw new InvalidOperationException("Неизвестная функция: " + ExpInvoiceDocumentFunction);
            }
        }

        /// <summary>
        /// Дата составления
        /// </summary>
        [Required("Дата составления счета-фактуры (строка 1 счета-фактуры), документа об отгрузке товаров (выполнении работ), передаче имущественных прав (документа об оказании услуг)")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дата и время формирования файла обмена
        /// </summary>
        [Required("Дата и время формирования файла обмена счета-фактуры (информации продавца)")]
        public DateTime DocumentCreationDateTime { get; set; }

        /// <summary>
        /// Сертификат(ы) для подписи.
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }

        /// <summary>
        /// Электронные подписи
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Номер счета-фактуры (строка 1. счета-фактуры), документа об отгрузке товаров (выполнении работ), передаче имущественных прав (документа об оказании услуг)
        /// </summary>
        [Required("\"Номер счета-фактуры\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Номер счета-фактуры\"")]
        public string Number { get; set; }

        /// <summary>
        /// Код из Общероссийского классификатора валют.
        /// </summary>
        [Required("\"Код из Общероссийского классификатора валют\"")]
        [ExactLength(3, PropertyName = "Код из Общероссийского классификатора валют")]
        [Pattern(@"^[0-9]{3}$", PropertyName = "Код из Общероссийского классификатора валют")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Проверка документа на валидность.
        /// </summary>
        /// <param name="errors"> Наборы полей, не прошедших проверку и соответствующие им сообщения об ошибках. </param>
        /// <returns> 
        /// True, если проверка пройдена. 
        /// False, если проверка не пройдена. Детализированную информацию об ошибках проверки см. в выходном параметре errors. 
        /// </returns>
        public bool Validate(out string[] errors)
        {
            var errorsList = new List<string>();

            // Signers must not be null here, because Any() throws ArgumentNullException on a null
            // source. An empty list produces one message instead.
            if (Signers.Any())
            {
                foreach (var signerWithRights in Signers)
                {
                    // A signer with both JuristicPerson and IndividualEntrepreneur set passes this
                    // check. Each part that is set must then carry its own Inn.
                    if (signerWithRights.IndividualEntrepreneur == null && signerWithRights.JuristicPerson == null)
                    {
                        // IndexOf reports the first equal entry, so a signer object listed twice
                        // is reported at the first position both times.
                        errorsList.Add(string.Format("Sender/Recipient/Signers/[{0}] \"Данные подписанта ЮЛ/ИП \" не заполнены ", Signers.IndexOf(signerWithRights)));
                    }

                    if (signerWithRights.JuristicPerson != null && String.IsNullOrEmpty(signerWithRights.JuristicPerson.Inn))
                    {
                        errorsList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    }

                    if (signerWithRights.IndividualEntrepreneur != null && String.IsNullOrEmpty(signerWithRights.IndividualEntrepreneur.Inn))
                    {
                        errorsList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    }
                }
            }
            else
            {
                errorsList.Add("Sender/Recipient/Signers: Список элементов \"Данные подписанта ЮЛ (ИНН) \" пуст ");
            }

            // The address is checked only when the party has some data filled. A null AddressData
            // passes without a message.
            if (Buyer.ArePublicPropertiesEmpty())
            {
                errorsList.Add("Элементы раздела информации о покупателе не заполнены");
            }
            else if (Buyer.AddressData != null && Buyer.AddressData.ArePublicPropertiesEmpty())
            {
                errorsList.Add("Buyer/AddressData элементы, обязательные для заполнения в \"СвПокуп/Адрес\" не заполнены ");
            }

            if (Seller.ArePublicPropertiesEmpty())
            {
                errorsList.Add("Элементы раздела информации о продавце не заполнены");
            }
            else if (Seller.AddressData != null && Seller.AddressData.ArePublicPropertiesEmpty())
            {
                errorsList.Add("Seller/AddressData элементы, обязательные для заполнения в \"СвПрод/Адрес\" не заполнены ");
            }

            // Attribute-based checks run after the manual ones, so their messages follow them in
            // errors.
            errorsList.AddRange(PropertyValidator.Validate(this));

            errors = errorsList.ToArray();

            // errors is never null; an empty array means success.
            return !errors.Any();
        }

        #region IDocument

        /// <summary>
        /// The typed EdoParticipant properties below are exposed through IDocument by these
        /// explicit implementations.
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
        /// Отправитель
        /// </summary>
        [ManualValidation]
        public EdoParticipant Sender
        {
            // _sender only ever receives an EdoParticipant, from the constructor or the setter, so
            // this cast cannot fail.
            get { return (EdoParticipant) _sender; }
            set
            {
                // A null value fails the type test and is ignored, so the previous participant
                // stays in place.
                if (value is IParticipant)
                {
                    this._sender = value;
                }
            }
        }

        /// <summary>
        /// Получатель
        /// </summary>
        [ManualValidation]
        public EdoParticipant Recipient
        {
            get { return (EdoParticipant) _recipient; }
            set
            {
                // As with Sender, assigning null leaves the current recipient unchanged.
                if (value is IParticipantWithAgreement)
                {
                    this._recipient = value;
                }
            }
        }

        /// <summary>
        /// Добавляет отпечаток сертификата, информация о котором будет частью подписанта документа (блок знаков факта хозяйственной жизни (информация экономического субъекта))
        /// с именем файла, сформированным как [OLD_ED73234D-F828-4C78-888C-11365704079B]_[2012102_9876543210_00000000000000000000_20140203_2.xml]_P7S.p7s
        /// </summary>
        /// <param name="thumbprint">Отпечаток</param>
        public void AddCertificateForSign(string thumbprint)
        {
            // An empty string is rejected as well as null, both with ArgumentNullException. The
            // cast below relies on CertificateForSign still being the List made in the
            // constructor, which the private setter guarantees.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException("thumbprint");
            }
            ((List<string>) CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавляет путь к файлу подписи, которую необходимо attached (в коллекцию EdElectronicDigitalSignature xml документа).
        /// Если необходимо поместить подписи в какую-то одну папку, то смотреть в сторону EdElectronicDigitalSignatureAutomaticComplement класса.
        /// </summary>
        /// <param name="filePath"></param>
        public void AddExistingSignature(string filePath)
        {
            // The whole file is read into memory. A missing or unreadable file throws before
            // anything is added.
            AddExistingSignature(File.ReadAllBytes(filePath));
        }

        /// <summary>
        /// Добавляет бинарные данные, которые будут attached (в коллекцию EdElectronicDigitalSignature xml документа).
        /// Если необходимо поместить подписи в какую-то одну папку, то смотреть в сторону EdElectronicDigitalSignatureAutomaticComplement класса.
        /// </summary>
        /// <param name="signature"></param>
        public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
            {
                throw new ArgumentNullException("signature");
            }

            // Image is set only by ImportFromXmlBytes. Documents built in code or loaded with
            // ImportFromXmlString or ImportFromXmlFile cannot take existing signatures.
            if (Image == null)
            {
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }

            ((List<byte[]>) Signatures).Add(signature);
        }

        #endregion

        /// <summary>
        /// Исходные данные xml-файла, из которого был импортирован документ
        /// </summary>
        public byte[] Image { get; private set; }

        /// <summary>
        /// Идентификатор задачи
        /// </summary>
        public string DocFlowId { get; set; }

        /// <summary>
        /// Реквизиты сопроводительного документа
        /// </summary>
        public IEnumerable<string> LinkedDocuments
        {
            get { return _linkedDocuments; }
            set { _linkedDocuments = value.ToList(); }
        }

        /// <summary>
        /// A new wrapper is created on each read, around the list current at that moment. The
        /// LinkedDocuments setter swaps in a new list.
        /// </summary>
        ComListWrapper IComExpInvoiceDocument.LinkedDocuments
        {
            get { return new ComListWrapper(_linkedDocuments); }
        }

        /// <summary>
        /// Обратная связь/Поручение со стороны Продавца
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Обратная связь/Поручение со стороны Покупателя
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Номер в договоре/контракте
        /// </summary>
        public string DealNumber { get; set; }

        /// <summary>
        /// Направление
        /// </summary>
        public Entity.Staff.Department Department { get; set; }

        /// <summary>
        /// Идентификатор формализованного файла
        /// </summary>
        [Required("Идентификатор файла")]
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "\"Идентификатор файла\"")]
        public string FileIdentifier { get; set; }

        /// <summary>
        /// Версия передающей программы
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Оператор ЭДО
        /// </summary>
        public EdxOperator Operator { get; internal set; }

        /// <summary>
        /// Основание, по которому экономический субъект является составителем файла обмена
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)")]
        public string WarrantDocument { get; set; }

        /// <summary>
        /// Наименование экономического субъекта – составителя файла обмена
        /// </summary>
        [Required("\"Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)")]
        public string EconomicSubjectName { get; set; }

        /// <summary>
        /// Номер исправления счет-фактуры
        /// </summary>
        [ValidateIntegerTypeAndValue(MinValue = 1,PropertyName = "Номер исправления счет-фактуры")]
        [ValidateIntegerTypeAndLength(MaxLength = 3,PropertyName = "Номер исправления счет-фактуры")]
        public string CorrectionNumber { get; set; }

        /// <summary>
        /// Дата исправления счет-фактуры
        /// </summary>
        public DateTime? CorrectionDate { get; set; }

        string IComExpInvoiceDocument.CorrectionDate
        {
            // COM callers see the date as a short date string and set it the same way.
            // ConverterUtils does the conversion in both directions.
            get { return ConverterUtils.GetShortDateString(CorrectionDate); }
            set { CorrectionDate = ConverterUtils.GetDateFromString(value); }
        }

        /// <summary>
        /// Сведения о продавце (строки 2, 2а, 2б счета-фактуры, передаточного документа)
        /// </summary>
        [Required("\"Сведения о продавце (строки 2, 2а, 2б счета-фактуры)\"")]
        public EconomicLifeParticipiantInfo Seller { get; set; }

        /// <summary>
        /// Сведения о покупателе (строки 2, 2а, 2б счета-фактуры, передаточного документа)
        /// </summary>
        [Required("\"Сведения о покупателе (строки 2, 2а, 2б счета-фактуры)\"")]
        public EconomicLifeParticipiantInfo Buyer { get; set; }

        /// <summary>
        /// Информация о товарах экономической жизни
        /// </summary>
        public List<Product> Products { get; private set; }

        ComListWrapper IComExpInvoiceDocument.Products
        {
            get { return new ComListWrapper(Products); }
        }

        /// <summary>
        /// Код формы по ОКУД
        /// </summary>
        public string Knd
        {
            // Fixed form code, matching the DocumentByFormat1115125 schema used by import and
            // export.
            get { return "1115125"; }
        }

        /// <summary>
        /// Образ документа
        /// </summary>
        public FileData DataImage { get; set; }

        string IComExpInvoiceDocument.Date
        {
            get { return ConverterUtils.GetShortDateString(Date); }
            set { Date = ConverterUtils.GetDateFromString(value); }
        }

        /// <summary>
        /// Стоимость товаров (работ, услуг), имущественных прав с налогом - всего
        /// </summary>
        [Required("\"Стоимость товаров (работ, услуг), имущественных прав с налогом - всего\"")]
        [ValidateDecimalTotallDigits(19)]
        [ValidateDecimalFractionDigits(2)]
        public decimal TotalAmountIncludingTaxes { get; set; }

        /// <summary>
        /// Стоимость товаров (работ, услуг), имущественных прав без налога – всего
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "\"Стоимость товаров (работ, услуг), имущественных прав с налогом\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Стоимость товаров (работ, услуг), имущественных прав с налогом\"")]
        public decimal? TotalAmountExcludingTaxes { get; set; }

        string IComExpInvoiceDocument.TotalAmountExcludingTaxes
        {
            // Rendered with the "0.00" format, so 1234.5 is exposed as 1234.50.
            get { return GenericConverter.ToString<decimal>(TotalAmountExcludingTaxes, "0.00"); } 
            set { TotalAmountExcludingTaxes = value.FromString<decimal>(); }
        }

        /// <summary>
        /// Сумма НДС, предъявляемая покупателю - всего
        /// </summary>
        [Required("\"Сумма НДС предъявляемая покупателю\"")]
        [RequiredLength(MinLength = 1, MaxLength = 18, PropertyName = "Сумма НДС предъявляемая покупателю")]
        [Pattern(new[] { @"(^\d{1,15}\.\d{0,2}$)|(^\d{1,15}\,\d{0,2}$)|(^\d{1,15}$)",
                         @"^без НДС$",
                         @"^-$" },
            PropertyName = "Сумма НДС предъявляемая покупателю")]
        public string TotalTaxes { get; set; }

        /// <summary>
        /// Количество (масса нетто) - всего по документу
        /// </summary>
        [ValidateDecimalTotallDigits(26, PropertyName = "\"Количество (масса нетто) - всего по документу\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Количество (масса нетто) - всего по документу \"")]
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// Свдения о фактах хозяйственной жизни
        /// </summary>
        public ContentOfFactsOfEconomicLife ContentOfFactsOfEconomicLife { get; set; }

        /// <summary>
        /// Данные подписанта
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { get; set; }

        ComListWrapper IComExpInvoiceDocument.Signers
        {
            get { return new ComListWrapper(Signers); }
        }

        /// <summary>
        /// Функция документа из раздела 4.1
        /// </summary>
        public ExpInvoiceDocumentFunctionType ExpInvoiceDocumentFunction
        {
            get { return _expInvoiceDocumentFunction; }
            set
            {
                // The field must be stored before ResignRequired is assigned, because that setter
                // checks the current function. Switching from ExpInvoice to a vendor function
                // would otherwise test the old value and throw.
                _expInvoiceDocumentFunction = value;
                // True only for the two vendor functions. Every other function, ExpInvoice
                // included, clears the flag.
                ResignRequired = value == ExpInvoiceDocumentFunctionType.ExpInvoiceAndPrimaryAccountingDocumentVendor ||
                                 value == ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentVendor;
            }
        }

        /// <summary>
        /// Информация о грузоотправителе
        /// </summary>
        public EconomicLifeParticipianShipmentInfo Consignor { get; internal set; }

        /// <summary>
        /// Информация о грузополучателе
        /// </summary>
        public EconomicLifeParticipiantInfo Consignee { get; internal set; }

        /// <summary>
        /// Информация о документе раздела 9 счет-фактуры
        /// </summary>
        public List<PaymentAndAccountDocument> PaymentAndAccountDocuments { get; internal set; }

        /// <summary>
        /// Информация о подписанти для 3 статуса.
        /// </summary>
        public AdditionalInfoAboutParticipantInfo AdditionalInfoAboutParticipantInfo { get; set; }

        /// <summary>
        /// Дополнительная информация (КСФ)
        /// </summary>
        public AdditionalInformationInvoice AdditionalInformation { get; set; }

        /// <summary>
        /// Наименование документа.
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Десериализация документа.
        /// </summary>
        /// <param name="data"> Массив байт загружаемого xml файла. </param>
        /// <param name="functionType">Тип функции. Если не задан, обычно переопределяется на привильную функцию в методе Convert будущего класса-конвертера</param>
        /// <returns>Документ, заполненный данными из xml</returns>
        public static ExpInvoiceDocument ImportFromXmlBytes(byte[] data, ExpInvoiceDocumentFunctionType? functionType)
        {
            // Import order matters: convert, then set Image, then apply the explicit function,
            // then fix ResignRequired. A parse or conversion failure throws before any document is
            // returned.
            var convertedFromXml = Document.DocumentSerializer.Deserialize<Document.DocumentByFormat1115125.Fajl>(data);

            var expInvoiceDocument = new ExpInvoiceDocument();
            ExpInvoiceConverter.Convert(expInvoiceDocument, convertedFromXml);
            // Setting Image is what later allows AddExistingSignature on this document.
            expInvoiceDocument.Image = data;

            if (functionType != null)
            {
                // An explicit function overrides whatever the converter derived from the XML.
                expInvoiceDocument.ExpInvoiceDocumentFunction = (ExpInvoiceDocumentFunctionType) functionType;
            }

            // This runs after the override so it reflects the final function. Unlike the function
            // setter, it sets true for every function except ExpInvoice. ExpInvoice gets false,
            // which the ResignRequired setter always accepts.
            expInvoiceDocument.ResignRequired = expInvoiceDocument.ExpInvoiceDocumentFunction != ExpInvoiceDocumentFunctionType.ExpInvoice;

            return expInvoiceDocument;
        }

        /// <summary>
        /// Fills this instance in place but sets neither Image nor ResignRequired. Use
        /// ImportFromXmlBytes when existing signatures must be attached.
        /// </summary>
        public void ImportFromXmlString(string xml)
        {
            var convertedFromXml = Document.DocumentSerializer.Deserialize<Document.DocumentByFormat1115125.Fajl>(xml);
            ExpInvoiceConverter.Convert(this, convertedFromXml);
        }

        /// <summary>
        /// Десериализовать данные, хранящиеся в файле
        /// </summary>
        public void ImportFromXmlFile(string filePath)
        {
            this.ImportFromXmlString(File.ReadAllText(filePath, Document.DocumentSerializer.DefaultEncoding));
        }

        /// <summary>
        /// Сериализован ить все поля класса в одну xml-строку.
        /// </summary>
        /// <returns>Возвращает xml-строку</returns>
        public string ExportToXmlString()
        {
            // Validate is not called here. Run it first to get readable messages for missing or
            // malformed fields.
            var xml = new ExpInvoiceConverter().Convert(this);
            return Document.DocumentSerializer.SerializeObject(xml);
        }

        /// <summary>
        /// Дополнительный параметр.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Тема.
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Факт, Ответ, Запрос
        /// </summary>
        public string PoFaktHZh { get; set; }

        /// <summary>
        /// Дополнительные параметры для внутреннего использования ТТС.
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }
        /// <summary>
        /// Версия формата созданного файла
        /// </summary>
        public Document.DocumentByFormat1115125.FajlVersForm FormVersion { get; set; }
    }
}
