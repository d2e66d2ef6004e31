using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters.EDI;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.Pricat;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Прайс - лист (PricatDocument)
    /// </summary>
    public class PricatDocument : ComObjectSafety, IDocument
    {
        /// <summary>
        /// Kept as a list because the LinkedDocuments setter copies whatever sequence it is given.
        /// </summary>
        private IList<string> _linkedDocuments;

        /// <summary>
        /// Свойство, указывающее, что подписи документа устарели и требуется переподписание документа.
        /// </summary>
        public bool ResignRequired { get; set; }

        /// <summary>
        /// Сертификаты, которыми требуется подписать документ
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }

        /// <summary>
        /// ПОДПИСИ документа
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Субъект - отправитель (клиент), подписывающий документ
        /// </summary>
        public IParticipant Sender { get; set; }

        /// <summary>
        /// Субъект - получатель, которому будет адресован документ
        /// </summary>
        public IParticipantWithAgreement Recipient { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дистрибьюторская сделка по УПД
        /// </summary>
        public string DealNumber { get; set; }

        /// <summary>
        /// Подразделение отправителя
        /// </summary>
        public Department Department { get; set; }

        /// <summary>
        /// Комментарий отправителя
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Доставочная этикетка
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Идентификатор документа в системе 1C - ЭДО
        /// </summary>
        public string DocFlowId { get; set; }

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
        /// Тип документа
        /// </summary>
        public DocumentType Type
        {
            get
            {
                // The type is fixed as Pricat, whatever the document holds.
                return DocumentType.Pricat;
            }
        }


        /// <summary>
        /// Изображение документа
        /// </summary>
        public byte[] Image { get; private set; }


        /// <summary>
        /// Внутренние документы
        /// </summary>
        public IEnumerable<string> LinkedDocuments
        {
            get { return _linkedDocuments; }
            // ToList copies the given sequence, so later changes to the caller's collection are
            // not seen here. Setting null throws ArgumentNullException from ToList.
            set { _linkedDocuments = value.ToList(); }
        }

        /// <summary>
        /// Контакт для отправителя
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Контакт для получателя
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Заголовок КВ 
        /// </summary>
        public PricatType Pricat { get; private set; }

        /// <summary>
        /// Документ (СВ)
        /// </summary>
        public DocData Doc { get; private set; }

        /// <summary>
        /// Поставщик (СВ)
        /// </summary>
        public ParticipantData Supplier { get; private set; }

        /// <summary>
        /// Покупатель
        /// </summary>
        public ParticipantData Buyer { get; private set; }

        /// <summary>
        /// Блок: Товары
        /// </summary>
        public GoodsData Goods { get; private set; }

        /// <summary>
        /// Дополнительные параметры
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        public PricatDocument()
        {
            // Pricat, Doc, Supplier, Buyer and Goods have private setters, so these instances are
            // the only ones the document holds. Callers and import fill them in place.
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            _linkedDocuments = new List<string>();
            Pricat = new PricatType();
            Doc = new DocData();
            Supplier = new ParticipantData();
            Buyer = new ParticipantData();
            Goods = new GoodsData();
        }

        /// <summary>
        /// Добавить сертификат, которым нужно подписать документ.
        /// Сертификат должен быть расположен на локальном компьютере и иметь закрытый ключ.
        /// </summary>
        public void AddCertificateForSign(string thumbprint)
        {
        }

        /// <summary>
        /// Добавить подпись. Данный метод может быть использован для того, чтобы 
        /// добавить в документ уже существующую подпись, которую позднее можно будет 
        /// проверить (Проверка входного документа или возврат на переподпись).
        /// </summary>
        /// <param name="signature">Байты подписи</param>
        public void AddExistingSignature(byte[] signature)
        {
        }

        /// <summary>
        /// Экспортировать данные документа в XML строку
        /// </summary>
        public string ExportToXmlString()
        {
            // Export builds a converter instance, while import uses the static overload. There is
            // no validation step before serializing.
            return DocumentSerializer.SerializeObject(new PricatConverter().Convert(this));
        }

        /// <summary>
        /// Импортировать данные из XML файла
        /// </summary>
        public void ImportFromXmlFile(string filePath)
        {
            // Decoded with the serializer's default encoding, matching ExportToXmlString.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }

        /// <summary>
        /// Импортировать данные из XML строки
        /// </summary>
        public void ImportFromXmlString(string xml)
        {
            // Fills this instance in place. Image is never assigned in this class, so it stays
            // null.
            var document = DocumentSerializer.Deserialize<PRICAT>(xml);
            PricatConverter.Convert(this, document);
        }

        /// <summary>
        /// Валидация полей документа
        /// </summary>
        public bool Validate(out string[] errors)
        {
            // Success is reported with errors set to null, not an empty array. Callers must allow
            // for null before reading errors.
            errors = null;
            return true;
        }
    }
}
