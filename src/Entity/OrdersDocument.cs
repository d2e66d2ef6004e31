using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalmevo.Client.Api.Converters.EDI;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.Orders;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    public partial class OrdersDocument : ComObjectSafety, IDocument
    {
        /// <summary>
        /// Collections start empty and have private setters, so they are never null and callers
        /// append to them.
        /// </summary>
        public OrdersDocument()
        {
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            LinkedDocuments = new List<string>();
            Pricats = new List<PricatType>();
            Payments = new List<PaymentData>();
            Contracts = new List<ContractData>();
            Goods = new List<GoodsData>();
        }

        #region IDocument

        /// <summary>
        /// Требуется повторная подпись документа получателем / отправителем
        /// </summary>
        public bool ResignRequired { get; set; }

        /// <summary>
        /// Список хэшей сертификатов для подписания
        /// </summary>
        public IEnumerable<string> CertificateForSign { get; private set; }


        /// <summary>
        /// Список подписей документа
        /// </summary>
        public IEnumerable<byte[]> Signatures { get; private set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Номер счета
        /// </summary>
        public string DealNumber { get; set; }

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
        /// Внешний идентификатор отправителя
        /// </summary>
        public string DocFlowId { get; set; }

        /// <summary>
        /// Внешний идентификатор
        /// </summary>
        public string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внутренний идентификатор
        /// </summary>
        public string InternalIdentifier { get; set; }

        /// <summary>
        /// Тип документа
        /// </summary>
        public DocumentType Type => DocumentType.Orders;

        /// <summary>
        /// Отправитель
        /// </summary>
        public IParticipant Sender { get; set; }

        /// <summary>
        /// Получатель
        /// </summary>
        public IParticipantWithAgreement Recipient { get; set; }

        /// <summary>
        /// Данные для связи с отправителем
        /// </summary>
        public DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Данные для связи с получателем
        /// </summary>
        public DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Данные XML-файла
        /// </summary>
        public byte[] Image { get; private set; }



        /// <summary>
        /// Идентификаторы электронных документов, к которым относится данный документ
        /// </summary>
        public IEnumerable<string> LinkedDocuments 
        { 
            get => _linkedDocuments; 
            // ToList copies the sequence. A null value throws ArgumentNullException here, unlike
            // NonformalizedDocument, which turns null into an empty list.
            set => _linkedDocuments = value.ToList(); 
        } 
        private IList<string> _linkedDocuments;

        public OrdersType OrdersType { get; set; }

        public string Id { get; set; }

        public string Number { get; set; }

        public DateTime DateSys { get; set; }

        public DateTime TimeSys { get; set; }

        public ParticipantData Supplier { get; set; }

        public ParticipantData Buyer { get; set; }

        public IList<PricatType> Pricats { get; private set; }

        public IList<PaymentData> Payments { get; private set; }

        public IList<ContractData> Contracts { get; private set; }

        public IList<GoodsData> Goods { get; private set; }
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Does nothing: the thumbprint is not recorded and CertificateForSign stays empty.
        /// </summary>
        public void AddCertificateForSign(string thumbprint)
        {
        }

        /// <summary>
        /// Does nothing: the signature is discarded and Signatures stays empty.
        /// </summary>
        public void AddExistingSignature(byte[] signature)
        {
        }

        public void ImportFromXmlFile(string filePath)
        {
            // The file is decoded with DocumentSerializer.DefaultEncoding, then parsed exactly as
            // ImportFromXmlString does.
            ImportFromXmlString(File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
        }

        public bool Validate(out string[] errors)
        {
            // Always reports the document as valid. errors is null, not an empty array, so callers
            // must check for null before enumerating it.
            errors = null;
            return true;
        }

        #endregion
    }
}
