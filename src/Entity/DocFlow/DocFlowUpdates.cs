/*
 * Wraps one page of document flow changes: the request time, a resume timestamp, an end-of-data
 * flag and the converted DocFlow list, with COM members giving the timestamp as a string and the
 * list as a ComListWrapper.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.DocFlow.XmlSerializationDto;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComDocFlowUpdates))]
    public class DocFlowUpdates : ComObjectSafety, IComDocFlowUpdates, IDocFlowUpdates
    {
        public DocFlowUpdates(ContainerDescriptionDto container, long? defaultLastEventTimeStamp)
        {
            RequestDateTime = DocFlowConverter.ParseDateTime(container.RequestDateTime);
            // The last record time is packed with DateTime.ToBinary, which keeps its Kind, so
            // DateTime.FromBinary restores it; without a last record time the caller's default is
            // used, and it may be null.
            LastEventTimeStamp = container.LastRecordDateTime != null ?
            DocFlowConverter.ParseDateTime(container.LastRecordDateTime).ToBinary()
            :
            defaultLastEventTimeStamp;

            IsLast = container.IsLast;
            // A missing DocFlow list becomes an empty collection.
            Updates = container.DocFlows.ToReadOnly(docflow => (IDocFlow)new DocFlow(docflow));
        }

        /// <summary>
        /// Дата и время запроса
        /// </summary>
        public DateTime RequestDateTime { get; private set; }

        /// <summary>
        /// Метка времени последнего изменения
        /// </summary>
        public long? LastEventTimeStamp { get; private set; }

        /// <summary>
        /// Признак окончания получения данных
        /// </summary>
        public bool IsLast { get; private set; }

        /// <summary>
        /// Список объектов документооборота
        /// </summary>
        public ReadOnlyCollection<IDocFlow> Updates { get; private set; }

        #region COM interop

        string IComDocFlowUpdates.LastEventTimeStamp => GenericConverter.ToString(LastEventTimeStamp, "0");

        ComListWrapper IComDocFlowUpdates.Updates => new ComListWrapper(Updates);

        #endregion
    }
}
