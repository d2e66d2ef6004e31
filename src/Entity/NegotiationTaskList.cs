/*
 * Wraps one page of negotiation tasks returned by the server. Each DTO entry becomes a
 * NegotiationTask in a read-only collection, and the request time, IsLast flag and optional last
 * event timestamp are copied alongside.
 */
using System;
using System.Collections.ObjectModel;
using Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo;
using Jalmevo.Client.Api.Entity.DocFlow;

namespace Jalmevo.Client.Api.Entity
{
    public class NegotiationTaskList
    {
        public ReadOnlyCollection<NegotiationTask> Tasks { get; private set; }
        public DateTime RequestDateTime { get; private set; }
        public long? LastEventTimeStamp { get; private set; }
        public bool IsLast { get; private set; }

        public NegotiationTaskList(Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo.NegotiationTaskList taskListDto)
        {
            Tasks = taskListDto.NegotiationTaskInfo
                .ToReadOnly(taskInfo => new NegotiationTask(taskInfo));
            RequestDateTime = taskListDto.RequestDateTime;
            IsLast = taskListDto.IsLast;

            // LastEventTimeStamp stays null unless the DTO marks it as specified, so an unset
            // default is never taken for a real timestamp.
            if (taskListDto.LastEventTimeStampSpecified)
            {
                LastEventTimeStamp = taskListDto.LastEventTimeStamp;
            }
        }
    }
}
