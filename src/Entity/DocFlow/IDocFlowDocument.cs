using System;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    /// <summary>
    /// Документ объекта документооборота (.NET-двойник <see cref="COM.IComDocFlowDocument"/>)
    /// </summary>
    public interface IDocFlowDocument
    {
        /// <summary>
        /// Идентификатор документа, используемый отправителем
        /// </summary>
        string ExternalIdentifier { get; }

        /// <summary>
        /// Идентификатор документа, используемый инфраструктурой документооборота
        /// </summary>
        Guid? InternalId { get; }

        /// <summary>
        /// Регламентный код
        /// </summary>
        string ReglamentCode { get; }

        /// <summary>
        /// Номер транзакции
        /// </summary>
        string TransactionCode { get; }

        /// <summary>
        /// Дата и время
        /// </summary>
        DateTime? DateTime { get; }
    }
}
