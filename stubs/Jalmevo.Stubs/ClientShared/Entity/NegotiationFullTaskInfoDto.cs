// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// one negotiation task in full, as GET API/GetFullTaskInfo answers it (XmlSerializer, root "NegotiationFullTaskInfo").
using System;
using System.Xml.Serialization;
using Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo;

namespace Jalmevo.Api.ClientShared.Entity
{
    [XmlRoot("NegotiationFullTaskInfo")]
    public class NegotiationFullTaskInfoDto
    {
        public string Id { get; set; }

        public string DocFlowId { get; set; }

        public TaskTypeEnum Type { get; set; }

        public DocFlowUpdateStatus Status { get; set; }

        public DocFlowUpdateInternalStatus InternalStatus { get; set; }

        public DateTime LastChangedDateTime { get; set; }

        public EmployeeShortInfoType Initiator { get; set; }

        public string InitiatorComment { get; set; }

        public AccountInfo.DepartmentShortInfoType InitiatorDepartment { get; set; }

        public EmployeeShortInfoType Recipient { get; set; }

        public string RecipientComment { get; set; }

        public AccountInfo.DepartmentShortInfoType RecipientDepartment { get; set; }
    }
}
