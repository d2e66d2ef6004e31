using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.FormalizedWorkResult;
using Jalmevo.Client.Api.Entity.Knd1175012;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Документ о передаче результатов работ (оказании услуг)
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IComFormalizedWorkResultDocument))]
    public class FormalizedWorkResultDocument : ComObjectSafety, IComFormalizedWorkResultDocument, IDocument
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

        #endregion

        #region IDocument's members

        IParticipant IDocument.Sender
        {
            get { return Sender; }
        }

        IParticipantWithAgreement IDocument.Recipient
        {
            get { return Recipient; }
        }

        #endregion

        #region Поля

        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }

        public string Subject { get; set; }

        public FormalizedWorkResultDocument()
        {
            _sender = new EdoParticipant();
            _recipient = new EdoParticipant();

            Operator = new EdxOperator();
            Signers = new List<SignerWithRights>();

            WorksDescription = new FormalizedStatementWorksDescription();
            DocumentDetails = new SvDokPru { ContentOfEconomicalLife1 = new SodFhZh1() };
            WorkOfficialPerson = new WorkOfficialPerson();
            AdditionalInformation = new AdditionalInformation();

            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            LinkedDocuments = new List<string>();
            AdditionalParameter = new DescriptionAdditionalParameter[0];
        }

        /// <summary>
        /// Заголовок документа
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Заголовок")]
        public string Title { get; set; }

        /// <summary>
        /// Внешний идентификатор документа
        /// </summary>
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внутренний идентификатор документа
        /// </summary>
        public string InternalIdentifier { get; set; }

        /// <summary>
        /// Данные подписанта документа
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        public List<SignerWithRights> Signers { get; set; }

        ComListWrapper IComFormalizedWorkResultDocument.Signers
        {
            get { return new ComListWrapper(Signers); }
        }

        /// <summary>
        /// Должностное лицо организации, оказавшей услуги, проводившей работы
        /// Составной идентификатор работника, наделенного полномочиями от имени экономического субъекта
        /// </summary>
        public WorkOfficialPerson WorkOfficialPerson { get; private set; }

        /// <summary>
        /// Перечень выполненных работ (оказанных услуг) по оформленному акту
        /// </summary>
        public FormalizedStatementWorksDescription WorksDescription { get; private set; }

        /// <summary>
        /// Дополнительные сведения
        /// </summary>
        public AdditionalInformation AdditionalInformation { get; set; }

        string IComFormalizedWorkResultDocument.StatementDate
        {
            get { return ConverterUtils.GetShortDateString(StatementDate); }
            set { StatementDate = ConverterUtils.GetDateFromString(value); }
        }

        /// <summary>
        /// Датасоставления
        /// </summary>
        public DateTime? StatementDate { get; set; }

        /// <summary>
        /// Необходимость переподписки документа
        /// </summary>
        public bool ResignRequired { get; set; }

        /// <summary>
        /// Тип документа (акт)
        /// </summary>
        public DocumentType Type { get { return DocumentType.FormalizedWorkResultVendor; } }

        /// <summary>
        /// Идентификатор файла
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла")]
        public string DocumentFileIdentifier { get; set; }

        /// <summary>
        /// Унифицированный идентификатор файла (свойство устарело, используйте DocumentFileIdentifier)
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла")]
        public string FileIdentifier
        {
            get { return DocumentFileIdentifier; }
            set { DocumentFileIdentifier = value; }
        }

        /// <summary>
        /// Объект с реквизитами оператора электронного документооборота экономического субъекта – продавца товаров, работ, услуг, имущественных прав
        /// </summary>
        public EdxOperator Operator { get; private set; }

        string IComFormalizedWorkResultDocument.Date
        {
            get { return ConverterUtils.GetShortDateString(Date); }
            set { Date = ConverterUtils.GetDateFromString(value); }
        }

        /// <summary>
        /// Дата формирования документа
        /// </summary>
        [Required("\"Дата формирования документа\"")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Отпечатки сертификатов для подписания
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }
        /// <summary>
        /// Подписи к акту (один элемент массива подписей соответствует одному элементу массива отпечатков сертификатов)
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }
        /// <summary>
        /// Номер документа
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер акта выполненных работ")]
        public string Number { get; set; }
        /// <summary>
        /// Время формирования документа
        /// </summary>
        [Required("\"Время формирования документа\"")]
        public string DocumentTime { get; set; }
        /// <summary>
        /// Первичный номер документа
        /// </summary>
        public string FirstDocumentNumber { get; set; }

        /// <summary>
        /// Информация о поставщике товаров, работ, услуг, имущественных прав
        /// </summary>
        public EconomicLifeParticipiantInfo Vendor
        {
            get
            {
                return DocumentDetails.ContentOfEconomicalLife1.Vendor;
            }
        }

        /// <summary>
        /// Информация о покупателе товаров, работ, услуг, имущественных прав
        /// </summary>
        public EconomicLifeParticipiantInfo Customer
        {
            get
            {
                return DocumentDetails.ContentOfEconomicalLife1.Customer;
            }
        }

        /// <summary>
        /// Версия программы, с помощью которой сформирован файл
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия программы, с помощью которой сформирован файл")]
        public string ProgramVersion { get; set; }

        /// <summary>
        /// Валидация документа
        /// </summary>
        /// <param name="errors">Массив ошибок</param>
        /// <returns><c>true</c> - если документ корректен, <c>false</c> - если документ не корректен</returns>
        public bool Validate(out string[] errors)
        {
            var l = new List<string>();

            l.AddRange(PropertyValidator.Validate(this).ToArray());

            errors = l.ToArray();

            return !errors.Any();
        }

        #endregion

        #region Участники документа

        /// <summary>
        /// Отправитель
        /// </summary>
        [ManualValidation]
        public EdoParticipant Sender
        {
            get { return (EdoParticipant)_sender; }
            set
            {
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
                if (value is IParticipantWithAgreement)
                {
                    _recipient = value;
                }
            }
        }

        /// <summary>
        /// Добавление сертификата для подписи счета-фактуры в документ
        /// </summary>
        /// <param name="thumbprint">Отпечаток сертификата</param>
        public void AddCertificateForSign(string thumbprint)
        {
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException("thumbprint");
            }
            if (CertificateForSign.Any())
            {
                throw new InvalidOperationException("Счет-фактура может содержать только одного подписанта.");
            }
            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавление существующей подписи в документ
        /// </summary>
        /// <param name="filePath">Путь к файлу с подписью</param>
        public void AddExistingSignature(string filePath)
        {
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
            if (Image == null)
            {
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }
            if (Signatures.Any())
            {
                throw new InvalidOperationException("Счет-фактура может содержать только одну подпись.");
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
        /// Связанные документы
        /// </summary>
        private List<string> _linkedDocuments;

        /// <summary>
        /// Связанные документы
        /// </summary>
        public IEnumerable<string> LinkedDocuments
        {
            get { return _linkedDocuments; }
            set { _linkedDocuments = value.ToList(); }
        }

        ComListWrapper IComFormalizedWorkResultDocument.LinkedDocuments
        {
            get { return new ComListWrapper(_linkedDocuments); }
        }
        #endregion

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

        #region Методы для документов

        /// <summary>
        /// Экспорт данных в строку
        /// </summary>
        /// <returns>Строка с данными об экономическом субъекте</returns>
        public string ExportToXmlString()
        {
            return DocumentSerializer.SerializeObject(FormalizedWorkResultConverter.Convert(this));
        }

        /// <summary>
        /// Импорт данных из строки
        /// </summary>
        /// <param name="xml">Строка с данными об экономическом субъекте</param>
        public void ImportFromXmlString(string xml)
        {
            var file = DocumentSerializer.Deserialize<Fajl>(xml);
            FormalizedWorkResultConverter.Convert(this, file);
        }

        /// <summary>
        /// Импорт данных из XML-файла
        /// </summary>
        /// <param name="filePath">Путь к XML-файлу</param>
        public void ImportFromXmlFile(string filePath)
        {
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }

        #endregion
        /// <summary>
        /// Информация об экономическом субъекте
        /// </summary>
        public SodFhZh2 ContentOfEconomicalLife2 { get; set; }

        /// <summary>
        /// Сведения о документе, подтверждающем передачу товаров (выполнение работ, оказание услуг, передача имущественных прав), и (или) факты получения товаров (работ, услуг, имущественных прав)
        /// </summary>
        public SvDokPru DocumentDetails { get; set; }

        /// <summary>
        /// Наименование экономического субъекта
        /// </summary>
        [Required("\"Наименование экономического субъекта\"")]
        public string EconomicSubjectName { get; set; }

        public string ReasonOfTrust { get; set; }


        /// <summary>
        /// Импорт данных из байтового массива, представляющего файл в формате XML
        /// </summary>
        /// <param name="data">Данные файла</param>
        /// <returns>Акт</returns>
        public static FormalizedWorkResultDocument ImportFromXmlBytes(byte[] data)
        {
            var f = DocumentSerializer.Deserialize<Fajl>(data);
            var doc = new FormalizedWorkResultDocument();
            FormalizedWorkResultConverter.Convert(doc, f);
            doc.Image = data;

            return doc;
        }

        /// <summary>
        /// Дополнительные параметры документа.
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Версия формата файла обмена УПД.
        /// </summary>
        public FajlVersForm FormVersion { get; set; }
    }
}
