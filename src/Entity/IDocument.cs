using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Документ, передаваемый в контейнере.
    /// </summary>
    public interface IDocument
    {
        /// <summary>
        /// Внешний идентификатор документа
        /// </summary>
        string ExternalIdentifier { get; set; }

        /// <summary>
        /// Внутренний идентификатор документа
        /// </summary>
        string InternalIdentifier { get; set; }

        /// <summary>
        /// Требуется ли ответная подпись
        /// </summary>
        bool ResignRequired { get; }

        /// <summary>
        /// Тип документа
        /// </summary>
        DocumentType Type { get; }

        /// <summary>
        /// Дата документа
        /// </summary>
        DateTime? Date { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// Отпечатки сертификатов, которыми нужно подписать документ
        /// </summary>
        IEnumerable<string> CertificateForSign { get; }

        /// <summary>
        /// Готовые подписи документа
        /// </summary>
        IEnumerable<byte[]> Signatures { get; }

        /// <summary>
        /// Образ (содержимое) документа
        /// </summary>
        byte[] Image { get; }

        /// <summary>
        /// Идентификатор документооборота
        /// </summary>
        string DocFlowId { get; set; }

        /// <summary>
        /// Идентификаторы связанных документов
        /// </summary>
        IEnumerable<string> LinkedDocuments { get; set; }

        /// <summary>
        /// Контактная информация отправителя
        /// </summary>
        DocumentContactInfo SenderContactInfo { get; set; }

        /// <summary>
        /// Контактная информация получателя
        /// </summary>
        DocumentContactInfo ReceiverContactInfo { get; set; }

        /// <summary>
        /// Подразделение
        /// </summary>
        Department Department { get; set; }

        /// <summary>
        /// Номер сделки
        /// </summary>
        string DealNumber { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment { get; set; }

        /// <summary>
        /// Тема (заголовок)
        /// </summary>
        string Subject { get; set; }

        /// <summary>
        /// Дополнительные параметры карточки документа
        /// </summary>
        DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        /// <summary>
        /// Отправитель
        /// </summary>
        IParticipant Sender { get; }

        /// <summary>
        /// Получатель
        /// </summary>
        IParticipantWithAgreement Recipient { get; }

        /// <summary>
        /// Добавляет сертификат для подписи документа
        /// </summary>
        void AddCertificateForSign(string thumbprint);

        /// <summary>
        /// Добавляет готовую подпись документа
        /// </summary>
        void AddExistingSignature(byte[] signature);

        /// <summary>
        /// Проверяет заполнение документа
        /// </summary>
        bool Validate(out string[] errors);
    }
}
