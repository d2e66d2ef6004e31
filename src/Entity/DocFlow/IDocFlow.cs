using System;
using System.Collections.ObjectModel;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    /// <summary>
    /// Объект документооборота (.NET-двойник <see cref="COM.IComDocFlow"/>)
    /// </summary>
    public interface IDocFlow
    {
        /// <summary>
        /// Идентификатор объекта документооборота
        /// </summary>
        Guid? Id { get; }

        /// <summary>
        /// Статус
        /// </summary>
        DocFlowUpdateStatus Status { get; }

        /// <summary>
        /// Внутренний статус
        /// </summary>
        DocFlowUpdateInternalStatus InternalStatus { get; }

        /// <summary>
        /// Дата и время изменения статуса
        /// </summary>
        DateTime StatusChangeDateTime { get; }

        /// <summary>
        /// Тип ошибки
        /// </summary>
        ErrorType? ErrorType { get; }

        /// <summary>
        /// Описание ошибки
        /// </summary>
        string ErrorDescription { get; }

        /// <summary>
        /// Список документов
        /// </summary>
        ReadOnlyCollection<IDocFlowDocument> Documents { get; }
    }
}
