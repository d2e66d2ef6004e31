// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the negotiation tasks that GET API/GetMyTaskList answers (XmlSerializer, root "NegotiationTaskList").
using System;
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo
{
    [XmlRoot("NegotiationTaskList")]
    public class NegotiationTaskList
    {
        [XmlElement("NegotiationTaskInfo")]
        public NegotiationTaskInfo[] NegotiationTaskInfo { get; set; }

        public DateTime RequestDateTime { get; set; }

        public bool IsLast { get; set; }

        /// <summary>
        /// Отметка времени последнего события в списке (DateTime.ToBinary()).
        /// </summary>
        public long LastEventTimeStamp { get; set; }

        [XmlIgnore]
        public bool LastEventTimeStampSpecified { get; set; }
    }

    public class NegotiationTaskInfo
    {
        public string Id { get; set; }

        public string DocFlowId { get; set; }

        public TaskTypeEnum TaskType { get; set; }

        public DocFlowUpdateStatus Status { get; set; }

        public DocFlowUpdateInternalStatus InternalStatus { get; set; }

        public DateTime LastChangedDateTime { get; set; }

        public EmployeeShortInfoType Initiator { get; set; }
    }

    public class EmployeeShortInfoType
    {
        public string ID { get; set; }

        public AccountInfo.PersonNameType Name { get; set; }

        public int Permissions { get; set; }
    }

    public enum TaskTypeEnum
    {
        Sign,
        Negotiation
    }

    public enum DocFlowUpdateStatus
    {
        Unknown,
        InProgress,
        Succeed,
        Warning,
        Error,
        NotStarted
    }

    public enum DocFlowUpdateInternalStatus
    {
        None,
        OnNegotiation,
        FailNegotiation,
        Negotiated,
        OnSign,
        SignedAndSent,
        FailSign
    }
}
