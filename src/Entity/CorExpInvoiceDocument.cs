using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.DocumentByFormat1115127;
using Jalmevo.Client.Api.Entity.Knd1115127;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Информация продавца об обстоятельствах, которые повлияли на изменение стоимости отгруженных
    /// товаров (выполненных работ, оказанных услуг), передачи имущественных прав
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IComCorExpInvoiceDocument))]
    public class CorExpInvoiceDocument : ComObjectSafety, IComCorExpInvoiceDocument, IDocument
    {
        #region Участники документа

        /// <summary>
        /// Получатель
        /// </summary>
        private IParticipantWithAgreement _recipient;
        /// <summary>
        /// Отправитель
        /// </summary>
        private IParticipant _sender;
        
        /// <summary>
        /// Признак необходимости переподписки документа
        /// </summary>
        private bool _resignRequired;
        /// <summary>
        /// Вариант формы и функция КСЧФ
        /// </summary>
        private CorExpInvoiceDocumentFunctionType _documentFunction;

        #endregion

        #region IDocument's members

        /// <summary>
        /// These explicit members expose the typed Sender and Recipient through IDocument.
        /// </summary>
        IParticipant IDocument.Sender
        {
            get { return Sender; }
        }

        IParticipantWithAgreement IDocument.Recipient
        {
            get { return Recipient; }
        }

        #endregion

        /// <summary>
        /// Позиция таблицы товаров (т.к. у нас в таблице 3 пары столбцов:
        /// левое и правое значения для исправленных товаров, левое и правое значения для корректировок)
        /// </summary>
        internal int ProductsStartRowNumber;

        /// <summary>
        /// Связанные документы (в случае продажи ценных бумаг через СПБ)
        /// </summary>
        private List<string> _linkedDocuments;

        /// <summary>
        /// Конструктор
        /// </summary>
        public CorExpInvoiceDocument()
        {
            // Инициализация полей, коллекций
            _sender = new EdoParticipant();
            // Both fields must hold EdoParticipant because the public getters cast to it. The
            // setters only ever store EdoParticipant values.
            _recipient = new EdoParticipant();

            // The setters are private and the Add methods cast these back to List, so they must
            // stay List instances.
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            // When Signers is empty, Validate skips the INN checks.
            Signers = new List<SignerWithRights>();
            
            // Products starts empty, and validation needs at least one row.
            Products = new List<CorrectedProduct>();
            Operator = new EdxOperator();

            // Default totals are supplied so the Required checks pass, unless a caller sets them
            // to null.
            TotalDecrease = new TotalDifference();
            TotalIncrease = new TotalDifference();

            CorrectionSchFact = new List<SchFactInfo>();

            // This defaults to the local time at construction and is not refreshed later.
            DocumentCreationDateTime = DateTime.Now;
            // This goes through the LinkedDocuments setter, which copies the sequence into a new
            // list. Passing null to that setter throws from ToList.
            LinkedDocuments = new List<string>();
            // Starts as an empty array rather than null.
            AdditionalParameter = new DescriptionAdditionalParameter[0];
        }

        #region Методы для документов

        /// <summary>
        /// Экспорт данных в строку
        /// </summary>
        /// <returns>Строка с данными об экономическом субъекте</returns>
        public string ExportToXmlString()
        {
            // The document is converted to the exchange-file model first, then that model is
            // serialised.
            return DocumentSerializer.SerializeObject(new CorExpInvoiceConverter().Convert(this));
        }

        /// <summary>
        /// Импорт данных из строки
        /// </summary>
        /// <param name="xml">Строка с данными об экономическом субъекте</param>
        public void ImportFromXmlString(string xml)
        {
            // Fills this instance in place but does not set Image, so AddExistingSignature still
            // rejects a document loaded this way.
            var file = DocumentSerializer.Deserialize<Fajl>(xml);
            CorExpInvoiceConverter.Convert(this, file);
        }

        /// <summary>
        /// Импорт данных из XML-файла
        /// </summary>
        /// <param name="filePath">Путь к XML-файлу</param>
        public void ImportFromXmlFile(string filePath)
        {
            // The whole file is read using DocumentSerializer.DefaultEncoding; the encoding is not
            // detected.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }

        #endregion

        /// <summary>
        /// Внешний идентификатор документа
        /// </summary>
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внутренний идентификатор документа
        /// </summary>
        public string InternalIdentifier { get; set; }

        /// <summary>
        /// Функция КСЧФ
        /// </summary>
        public CorExpInvoiceDocumentFunctionType DocumentFunction
        {
            get { return _documentFunction; }
            set
            {
                // The field is stored first so that the ResignRequired setter checks the new
                // function. Both vendor primary-document variants need a response title.
                // CorExpInvoice sets false, which the guard accepts.
                _documentFunction = value;
                ResignRequired = value == CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentVendor || value == CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentVendor;
            }
        }

        /// <summary>
        /// Необходимость переподписки документа
        /// </summary>
        public bool ResignRequired
        {
            get { return _resignRequired; }
            set
            {
                // Only true is rejected, and only when the function is CorExpInvoice. A later
                // DocumentFunction assignment overwrites this flag.
                if (DocumentFunction == CorExpInvoiceDocumentFunctionType.CorExpInvoice & value)
                {
                    throw new InvalidOperationException("Документ с функцией КСЧФ не предусматривает необходимость переподписи (ответного титула)");
                }
                _resignRequired = value;
            }
        }

        /// <summary>
        /// Тип документа в зависимости от выбранного варианта формы и функции
        /// </summary>
        public DocumentType Type
        {
            get
            {
                // Any value outside the three known functions throws, including an undefined value
                // cast to the enum.
                switch (DocumentFunction)
                {
                    case CorExpInvoiceDocumentFunctionType.CorExpInvoice:
                        return DocumentType.CorExpInvoice;
                    case CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentVendor:
                        return DocumentType.CorExpInvoiceAndPrimaryAccountingDocumentVendor;
                    case CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentVendor:
                        return DocumentType.CorPrimaryAccountingDocumentVendor;
                    default:
                        throw new InvalidOperationException("Неизвестная функция: " + DocumentFunction);
                }
            }
        }
                
        /// <summary>
        /// Дата корректировочного счета-фактуры
        /// </summary>
        [Required("\"Дата корректировочного счета-фактуры\"")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дата и время формирования файла обмена корретировочного счета-фактуры (информации продавца)
        /// </summary>
        [Required("Дата и время формирования файла обмена корретировочного счета-фактуры (информации продавца)")]
        public DateTime DocumentCreationDateTime { get; set; }

        /// <summary>
        /// Отпечатки сертификатов для подписания
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }
        /// <summary>
        /// Подписи к корректировочной счет-фактуре (один элемент массива подписей соответствует одному элементу массива отпечатков сертификатов)
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Номер корректирововчного счета-фактуры
        /// </summary>
        [Required("\"Номер корректировочного счета-фактуры\"")]
        public string Number { get; set; }

        /// <summary>
        /// Код валюты
        /// </summary>
        [Required("\"Код из Общероссийского классификатора валют\"")]
        [ExactLength(3, PropertyName = "Код из Общероссийского классификатора валют")]
        [Pattern(@"^[0-9]{3}$", PropertyName = "Код из Общероссийского классификатора валют")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Наименование валюты
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Дата исправления
        /// </summary>
        public DateTime? CorrectionDate { get; set; }

        /// <summary>
        /// Номер исправления счета-фактуры
        /// </summary>
        [ValidateIntegerTypeAndLength(MinLength = 1, MaxLength = 3)]
        public string CorrectionNumber { get; set; }

        /// <summary>
        /// Сведения об исправлениях счета-фактуры
        /// </summary>
        [Required("\"Коррекции счета-фактуры\"")]
        public List<SchFactInfo> CorrectionSchFact { get; set; }

        ComListWrapper IComCorExpInvoiceDocument.CorrectionSchFact
        {
            get { return new ComListWrapper(CorrectionSchFact); }
        }

        /// <summary>
        /// Сведения о продавце
        /// </summary>
        [Required("\"Сведения о продавце (строки 2, 2а, 2б счета-фактуры)\"")]
        public EconomicLifeParticipiantInfo Seller { get; set; }

        /// <summary>
        /// Сведения о покупателе
        /// </summary>
        [Required("\"Сведения о продавце (строки 2, 2а, 2б счета-фактуры)\"")]
        public EconomicLifeParticipiantInfo Buyer { get; set; }

        /// <summary>
        /// Валидация корректировочного счета-фактуры
        /// </summary>
        /// <param name="errors">Ошибки</param>
        /// <returns>Флаг валидности документа</returns>
        public bool Validate(out string[] errors)
        {
            // The manual signer checks run first, so their messages come before the
            // attribute-based errors.
            var l = new List<string>();

            // For each signer, a JuristicPerson or IndividualEntrepreneur part with an empty INN
            // adds the same message. A signer with neither part adds nothing here.
            if (Signers != null && Signers.Any())
            {
                foreach (var signerWithRights in Signers)
                {
                    //Код строки 4 корректировочного счета-фактуры Сведения о лице, иным образом подписавшем корректировочный счет-фактуру 
                    //Индивидуальный номер налогоплательщика
                    //Строка 4.2 раздела 1 
                    if (signerWithRights.JuristicPerson != null)
                    {
                        if (String.IsNullOrEmpty(signerWithRights.JuristicPerson.Inn))
                            l.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    }

                    //Код строки 4 корректировочного счета-фактуры Сведения о лице, иным образом подписавшем корректировочный счет-фактуру 
                    //Индивидуальный номер налогоплательщика
                    //Строка 4.2б раздела II 
                    if (signerWithRights.IndividualEntrepreneur != null)
                    {
                        if (String.IsNullOrEmpty(signerWithRights.IndividualEntrepreneur.Inn))
                            l.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
                    }
                }
            }
            // Runs the attribute-driven checks over the document's properties.
            l.AddRange(PropertyValidator.Validate(this).ToArray());

            errors = l.ToArray();

            // Returns true only when no message was collected. errors is never null.
            return !errors.Any();
        }

        /// <summary>
        /// Сведения экономического субъекта
        /// </summary>
        public ContentOfEconomicalActivity ContentOfEconomicalActivity { get; set; }

        #region Сведения об участии в документообороте
        /// <summary>
        /// Добавление сертификата для подписи счета-фактуры в документ
        /// </summary>
        /// <param name="thumbprint">Отпечаток сертификата</param>
        public void AddCertificateForSign(string thumbprint)
        {
            // Empty strings are rejected like null. Unlike the cancellation offer, there is no
            // limit on count and no duplicate check.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException("thumbprint");
            }
            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавление существующей подписи в документ
        /// </summary>
        /// <param name="filePath">Путь к файлу с подписью</param>
        public void AddExistingSignature(string filePath)
        {
            // Errors from reading the file propagate to the caller.
            AddExistingSignature(File.ReadAllBytes(filePath));
        }

        /// <summary>
        /// Добавление существующей подписи в документ
        /// </summary>
        /// <param name="signature">Данные существующей подписи</param>
        public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
            {
                throw new ArgumentNullException("signature");
            }
            // Image is set only by ImportFromXmlBytes, so documents built in code or loaded from a
            // string or file path throw here. There is no limit on the number of signatures.
            if (Image == null)
            {
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }
            ((List<byte[]>)Signatures).Add(signature);
        }
        #endregion

        #region Для импорта
        /// <summary>
        /// Бинарное представление документа
        /// </summary>
        public byte[] Image { get; private set; }

        /// <summary>
        /// Буфер с данными об изображении документа
        /// </summary>
        public FileData DataImage { get; set; }

        /// <summary>
        /// Идентификатор документа в ТТС ДО
        /// </summary>
        public string DocFlowId { get; set; }
        #endregion

        #region Связанные документы
        /// <summary>
        /// Связанные документы (в случае продажи ценных бумаг через СПБ)
        /// </summary>
        public IEnumerable<string> LinkedDocuments
        {
            // Returns the stored list itself.
            get { return _linkedDocuments; }
            // The incoming sequence is copied, so later changes to the caller's collection are not
            // seen here.
            set { _linkedDocuments = value.ToList(); }
        }

        ComListWrapper IComCorExpInvoiceDocument.LinkedDocuments
        {
            // Wraps the stored list directly, not the collection a caller passed in.
            get { return new ComListWrapper(_linkedDocuments); }
        }
        #endregion

        #region Контактная информация

        /// <summary>
        /// Контактная информация отправителя документа
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Контактная информация получателя документа
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Департамент/Отдел, в котором формируется документ
        /// </summary>
        public Department Department { get; set; }

        /// <summary>
        /// Номер договора (если есть)
        /// </summary>
        public string DealNumber { get; set; }
        #endregion

        /// <summary>
        /// Унифицированный идентификатор файла
        /// </summary>
        [Required("Идентификатор файла")]
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "\"Идентификатор файла\"")]
        public string FileIdentifier { get; set; }

        /// <summary>
        /// Версия программы, с помощью которой сформирован файл обмена
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Объект с реквизитами оператора электронного документооборота экономического субъекта – составителя файла обмена
        /// УППиДУПС корректировочного счета-фактуры (информации продавца)
        /// </summary>
        public EdxOperator Operator { get; internal set; }

        /// <summary>
        /// Основание, по которому экономический субъект является составителем файла обмена
        /// корректировочного счета-фактуры (информации продавца)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)")]
        public string WarrantDocument { get; set; }

        /// <summary>
        /// Наименование экономического субъекта – составителя файла обмена корректировочного
        /// счета-фактуры (информации продавца)
        /// </summary>
        [Required("\"Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)")]
        public string EconomicSubjectName { get; set; }

        /// <summary>
        /// Данные подписанта корректировочного счета-фактуры
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { get; set; }

        ComListWrapper IComCorExpInvoiceDocument.Signers
        {
            get { return new ComListWrapper(Signers); }
        }

        /// <summary>
        /// Поле информации счета-фактуры
        /// </summary>
        public AdditionalInformationInvoice AdditionalInformation { get; set; }

        /// <summary>
        /// Дополнительная информация об участнике документооборота
        /// </summary>
        public AdditionalInfoAboutParticipantInfo AdditionalInfoAboutParticipantInfo { get; set; }

        /// <summary>
        /// Порядок фактического заполнения таблицы "Наименование, характеристика имущественных прав, товаров" корректировочного счета-фактуры (
        /// При реализации ценных бумаг в таблице  "Наименование, характеристика имущественных прав, товаров" корректировочного счета-фактуры
        /// указывается информация в отношении каждой партии ценных бумаг, выбывших с  официального счета в течение
        /// одного дня/периода в зависимости от информации, содержащейся в отчетах оператора, осуществляющего операции с ценными бумагами)
        /// </summary>
        public string PoFaktHZh { get; set; }
        /// <summary>
        /// Товар (информация о документе об отгрузке и его исправлениях)
        /// </summary>
        [RequiredCount("Счет-фактура должна содержать данные по товарам (описанию выполненных работ, оказанных услуг)", MinCount = 1)]
        public List<CorrectedProduct> Products { get; private set; }

        ComListWrapper IComCorExpInvoiceDocument.Products
        {
            get { return new ComListWrapper(Products); }
        }

        /// <summary>
        /// Всего увеличение (сумма строк В)
        /// </summary>
        [Required("\"Всего увеличение (сумма строк В)\"")]
        public IComTotalDifference TotalIncrease { get; set; }
        /// <summary>
        /// Всего уменьшение (сумма строк Г)
        /// </summary>
        [Required("\"Всего уменьшение (сумма строк Г)\"")]
        public IComTotalDifference TotalDecrease { get; set; }



        #region Статические методы

        /// <summary>
        /// Импорт данных из байтового массива, представляющего файл в формате XML
        /// </summary>
        /// <param name="data">Данные файла</param>
        /// <param name="functionType">Вариант формы и функция документа</param>
        /// <returns></returns>
        public static CorExpInvoiceDocument ImportFromXmlBytes(byte[] data, CorExpInvoiceDocumentFunctionType? functionType)
        {
            // Deserialises and converts, then keeps the raw bytes in Image so that existing
            // signatures can be attached.
            var f = DocumentSerializer.Deserialize<Fajl>(data);
            var doc = new CorExpInvoiceDocument();
            CorExpInvoiceConverter.Convert(doc, f);
            doc.Image = data;

            // An explicit functionType overrides whatever the converter set.
            if (functionType.HasValue)
            {
                doc.DocumentFunction = functionType.Value;
            }
            // The flag is recomputed in every case so it follows the final function. This must
            // come after DocumentFunction is set. It is false only for CorExpInvoice, so the
            // setter guard never throws here.
            doc.ResignRequired = doc.DocumentFunction != CorExpInvoiceDocumentFunctionType.CorExpInvoice;

            return doc;
        }
        #endregion

        #region Участники документа

        /// <summary>
        /// Отправитель
        /// </summary>
        [ManualValidation]
        public EdoParticipant Sender
        {
            // The cast holds because _sender is only ever assigned EdoParticipant values.
            get { return (EdoParticipant)_sender; }
            set
            {
                // EdoParticipant implements IParticipant, so this check only rejects null. A null
                // assignment is ignored and the previous sender is kept.
                if (value is IParticipant)
                {
                    _sender = value;
                }
            }
        }

        /// <summary>
        /// Получатель
        /// </summary>
        [ManualValidation]
        public EdoParticipant Recipient
        {
            get { return (EdoParticipant)_recipient; }
            set
            {
                // As with Sender, only null is rejected here, and the previous recipient is kept.
                if (value is IParticipantWithAgreement)
                {
                    _recipient = value;
                }
            }
        }

        #endregion

        #region Вспомогательные методы
        /// <summary>
        /// Конвертация типа документа КСЧФ из целочисленного поля в enum
        /// </summary>
        /// <param name="func">Входное значение</param>
        /// <returns>Выходное значение функции документа</returns>
        public static CorExpInvoiceDocumentFunctionType ConvertDocumentFunction(FajlDokumentFunkcija func)
        {
            // Maps the exchange-file code to the public enum. Any other value throws.
            switch (func)
            {
                case FajlDokumentFunkcija.KSChF:
                    return CorExpInvoiceDocumentFunctionType.CorExpInvoice;
                case FajlDokumentFunkcija.KSChFDIS:
                    return CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentVendor;
                case FajlDokumentFunkcija.DIS:
                    return CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentVendor;
            }
            throw new InvalidOperationException(String.Format("Неизвестная функция документа: {0}", func));
        }

        /// <summary>
        /// Конвертация типа документа КСЧФ из enum в целочисленное поле
        /// </summary>
        /// <param name="func">Входное значение функции документа</param>
        /// <returns>Выходное значение</returns>
        public static FajlDokumentFunkcija ConvertDocumentFunction(CorExpInvoiceDocumentFunctionType func)
        {
            // This is the inverse of the method above, so the three values round-trip.
            switch (func)
            {
                case CorExpInvoiceDocumentFunctionType.CorExpInvoice:
                    return FajlDokumentFunkcija.KSChF;
                case CorExpInvoiceDocumentFunctionType.CorExpInvoiceAndPrimaryAccountingDocumentVendor:
                    return FajlDokumentFunkcija.KSChFDIS;
                case CorExpInvoiceDocumentFunctionType.CorPrimaryAccountingDocumentVendor:
                    return FajlDokumentFunkcija.DIS;
            }
            throw new InvalidOperationException(String.Format("Неизвестная функция документа: {0}", func));
        }

        #endregion
        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Тема документа
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Дополнительные параметры документа.
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Версия формата файла обмена УППиДУПС.
        /// </summary>
        public FajlVersForm FormVersion { get; set; }
    }
}
