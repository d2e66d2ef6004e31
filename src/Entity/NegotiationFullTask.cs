/*
 * Builds a client-side view of a negotiation or signing task from a NegotiationFullTaskInfoDto.
 * The constructor parses the string ids into Guids, maps each DTO enum to the client enum through
 * overloads of Convert, and turns the initiator and recipient into Employee objects. Comments,
 * timestamp and departments are copied unchanged. An enum value the mappings do not list ends
 * construction with InvalidOperationException, and a malformed id makes Guid.Parse throw
 * FormatException, so no half-built task is returned.
 */
using System;
using Jalmevo.Api.ClientShared.Entity;
using AccountInfoDto = Jalmevo.Api.ClientShared.Entity.AccountInfo;
using NegotiationTaskInfo = Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo;

namespace Jalmevo.Client.Api.Entity
{
    public class NegotiationFullTask
    {
        /// <summary>
        /// Plain backing fields; the properties below add no logic, so callers may overwrite any
        /// value after construction.
        /// </summary>
        private Guid _id;
        private Guid _docFlowId;
        private TaskType _type;
        private DocFlow.DocFlowUpdateInternalStatus _internalStatus;
        private DocFlow.DocFlowUpdateStatus _status;
        private Staff.Employee _initiator;
        private DateTime _lastChangedDateTime;
        private Staff.Employee _recipient;
        private string _recipientComment;
        private string _initiatorComment;
        private AccountInfoDto.DepartmentShortInfoType _recipientDepartment;
        private AccountInfoDto.DepartmentShortInfoType _initiatorDepartment;

        public Guid Id { get => _id; set => _id = value; }
        public Guid DocFlowId { get => _docFlowId; set => _docFlowId = value; }
        public TaskType Type { get => _type; set => _type = value; }
        public DocFlow.DocFlowUpdateInternalStatus InternalStatus { get => _internalStatus; set => _internalStatus = value; }
        public DocFlow.DocFlowUpdateStatus Status { get => _status; set => _status = value; }
        public Staff.Employee Initiator { get => _initiator; set => _initiator = value; }
        public DateTime LastChangedDateTime { get => _lastChangedDateTime; set => _lastChangedDateTime = value; }
        public Staff.Employee Recipient { get => _recipient; set => _recipient = value; }
        public string RecipientComment { get => _recipientComment; set => _recipientComment = value; }
        public string InitiatorComment { get => _initiatorComment; set => _initiatorComment = value; }
        public AccountInfoDto.DepartmentShortInfoType RecipientDepartment { get => _recipientDepartment; set => _recipientDepartment = value; }
        public AccountInfoDto.DepartmentShortInfoType InitiatorDepartment { get => _initiatorDepartment; set => _initiatorDepartment = value; }

        public NegotiationFullTask(NegotiationFullTaskInfoDto fulltaskInfoDto)
        {
            // A null DTO is rejected before any field is read.
            if (fulltaskInfoDto == null)
            {
                throw new ArgumentNullException("fulltaskInfoDto");
            }
            // Guid.Parse throws ArgumentNullException for a null id and FormatException for text
            // that is not a Guid.
            Id = Guid.Parse(fulltaskInfoDto.Id);
            DocFlowId = Guid.Parse(fulltaskInfoDto.DocFlowId);
            // The compiler picks the Convert overload from the DTO field's enum type, so each line
            // uses its own mapping.
            Type = Convert(fulltaskInfoDto.Type);
            Status = Convert(fulltaskInfoDto.Status);
            InternalStatus = Convert(fulltaskInfoDto.InternalStatus);
            LastChangedDateTime = fulltaskInfoDto.LastChangedDateTime;
            // Initiator and Recipient come back null when the DTO leaves them out.
            Initiator = GetEmployeeInfo(fulltaskInfoDto.Initiator);
            Recipient = GetEmployeeInfo(fulltaskInfoDto.Recipient);
            RecipientComment = fulltaskInfoDto.RecipientComment;
            InitiatorComment = fulltaskInfoDto.InitiatorComment;
            // Departments are assigned as the DTO's own objects, not converted.
            RecipientDepartment = fulltaskInfoDto.RecipientDepartment;
            InitiatorDepartment = fulltaskInfoDto.InitiatorDepartment;
        }

        /// <summary>
        /// Maps Sign and Negotiation to the same-named client values; any other value throws.
        /// </summary>
        static TaskType Convert(NegotiationTaskInfo.TaskTypeEnum taskTypeDto)
        {
            switch (taskTypeDto)
            {
                case NegotiationTaskInfo.TaskTypeEnum.Sign: return TaskType.Sign;
                case NegotiationTaskInfo.TaskTypeEnum.Negotiation: return TaskType.Negotiation;
                default:
                    throw new InvalidOperationException("Ошибка конвертации TaskType");
            }
        }

        /// <summary>
        /// Each of the six known statuses maps to the client value with the same name. An unlisted
        /// value, such as one added on the server later, throws instead of falling back to Unknown.
        /// </summary>
        static DocFlow.DocFlowUpdateStatus Convert(NegotiationTaskInfo.DocFlowUpdateStatus statusDto)
        {
            switch (statusDto)
            {
                case NegotiationTaskInfo.DocFlowUpdateStatus.Error:
                    return DocFlow.DocFlowUpdateStatus.Error;
                case NegotiationTaskInfo.DocFlowUpdateStatus.InProgress:
                    return DocFlow.DocFlowUpdateStatus.InProgress;
                case NegotiationTaskInfo.DocFlowUpdateStatus.NotStarted:
                    return DocFlow.DocFlowUpdateStatus.NotStarted;
                case NegotiationTaskInfo.DocFlowUpdateStatus.Succeed:
                    return DocFlow.DocFlowUpdateStatus.Succeed;
                case NegotiationTaskInfo.DocFlowUpdateStatus.Unknown:
                    return DocFlow.DocFlowUpdateStatus.Unknown;
                case NegotiationTaskInfo.DocFlowUpdateStatus.Warning:
                    return DocFlow.DocFlowUpdateStatus.Warning;
                default:
                    throw new InvalidOperationException("Ошибка конвертации DocFlowUpdateStatus");
            }
        }

        /// <summary>
        /// The seven internal statuses map one-to-one by name; anything else throws.
        /// </summary>
        DocFlow.DocFlowUpdateInternalStatus Convert(NegotiationTaskInfo.DocFlowUpdateInternalStatus internalStatusDto)
        {
            switch (internalStatusDto)
            {
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.FailNegotiation:
                    return DocFlow.DocFlowUpdateInternalStatus.FailNegotiation;
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.FailSign:
                    return DocFlow.DocFlowUpdateInternalStatus.FailSign;
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.Negotiated:
                    return DocFlow.DocFlowUpdateInternalStatus.Negotiated;
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.None:
                    return DocFlow.DocFlowUpdateInternalStatus.None;
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.OnNegotiation:
                    return DocFlow.DocFlowUpdateInternalStatus.OnNegotiation;
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.OnSign:
                    return DocFlow.DocFlowUpdateInternalStatus.OnSign;
                case NegotiationTaskInfo.DocFlowUpdateInternalStatus.SignedAndSent:
                    return DocFlow.DocFlowUpdateInternalStatus.SignedAndSent;
                default:
                    throw new InvalidOperationException("Ошибка конвертации DocFlowUpdateInternalStatus");
            }
        }

        /// <summary>
        /// Returns null for a missing employee. Otherwise the display name is last, first and
        /// middle name joined by spaces; string.Format renders null as empty, so LastName "L",
        /// FirstName "F" and MiddleName null give "L F " with a trailing space.
        /// </summary>
        Staff.Employee GetEmployeeInfo(NegotiationTaskInfo.EmployeeShortInfoType employeeInfo)
        {
            if (employeeInfo == null)
                return null;

            return new Staff.Employee()
            {
                Id = Guid.Parse(employeeInfo.ID),
                Name = string.Format("{0} {1} {2}",employeeInfo.Name.LastName, employeeInfo.Name.FirstName, employeeInfo.Name.MiddleName)
            };
        }
    }
}
