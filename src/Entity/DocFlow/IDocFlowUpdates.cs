using System;
using System.Collections.ObjectModel;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    /// <summary>
    /// Изменения состояния объектов документооборота (.NET-двойник <see cref="COM.IComDocFlowUpdates"/>)
    /// </summary>
    public interface IDocFlowUpdates
    {
        /// <summary>
        /// Список объектов документооборота
        /// </summary>
        ReadOnlyCollection<IDocFlow> Updates { get; }

        /// <summary>
        /// Дата и время запроса
        /// </summary>
        DateTime RequestDateTime { get; }

        /// <summary>
        /// Метка времени последнего изменения
        /// </summary>
        long? LastEventTimeStamp { get; }

        /// <summary>
        /// Признак окончания получения данных
        /// </summary>
        bool IsLast { get; }
    }
}
