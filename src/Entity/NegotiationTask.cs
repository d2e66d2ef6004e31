/*
 * Builds a client-side negotiation task from a shared DTO. The constructor parses the DTO's string
 * identifiers into GUIDs, maps each of its three DTO enums onto the matching client enum through
 * private Convert overloads, and turns the initiator into an Employee. Any unmapped enum value or
 * malformed identifier throws during construction, so an instance exists only when every field
 * converted. After construction the properties are plain get/set wrappers over their backing
 * fields and keep no reference to the DTO.
 */
using System;
using Jalmevo.Client.Api.Entity.DocFlow;
using Jalmevo.Client.Api.Entity.Staff;
using TaskInfo = Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo;

namespace Jalmevo.Client.Api.Entity
{
    public class NegotiationTask
    {
        private Guid _id;
        public Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        private Guid _docFlowId;
        public Guid DocFlowId
        {
            get
            {
                return _docFlowId;
            }
            set
            {
                _docFlowId = value;
            }
        }

        private TaskType _type;
        public TaskType Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        private DocFlowUpdateInternalStatus _internalStatus;
        public DocFlowUpdateInternalStatus InternalStatus
        {
            get
            {
                return _internalStatus;
            }
            set
            {
                _internalStatus = value;
            }
        }

        private DocFlowUpdateStatus _status;
        public DocFlowUpdateStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        private Employee _initiator;
        public Employee Initiator
        {
            get
            {
                return _initiator;
            }
            set
            {
                _initiator = value;
            }
        }

        private DateTime _lastChangedDateTime;
        public DateTime LastChangedDateTime
        {
            get
            {
                return _lastChangedDateTime;
            }
            set
            {
                _lastChangedDateTime = value;
            }
        }

        /// <summary>
        /// Инициализация объекта данными из DTO-объекта
        /// </summary>
        public NegotiationTask(TaskInfo.NegotiationTaskInfo taskInfoDto)
        {
            // Rejected up front because every following line dereferences the DTO.
            if (taskInfoDto == null)
            {
                throw new ArgumentNullException(nameof(taskInfoDto));
            }

            // Guid.Parse throws on a null or malformed string, so both Id and DocFlowId in the DTO
            // must hold GUID text in a format Guid.Parse accepts.
            Id = Guid.Parse(taskInfoDto.Id);
            DocFlowId = Guid.Parse(taskInfoDto.DocFlowId);
            // The three Convert calls are picked by overload resolution on the DTO enum type. Each
            // one throws InvalidOperationException for a value it does not map, which aborts the
            // constructor.
            Type = Convert(taskInfoDto.TaskType);
            Status = Convert(taskInfoDto.Status);
            InternalStatus = Convert(taskInfoDto.InternalStatus);
            // Copied unchanged, with no time zone or Kind conversion applied.
            LastChangedDateTime = taskInfoDto.LastChangedDateTime;
            // Null when the DTO carries no initiator.
            Initiator = GetEmployeeInfo(taskInfoDto.Initiator);
        }

        /// <summary>
        /// Конвертация TaskTypeEnum
        /// </summary>
        private static TaskType Convert(TaskInfo.TaskTypeEnum taskTypeDto)
        {
            // Maps by matching member name, so Sign goes to Sign and Negotiation to Negotiation. A
            // DTO member without a case here falls through to the exception.
            switch (taskTypeDto)
            {
                case TaskInfo.TaskTypeEnum.Sign:
                    return TaskType.Sign;
                case TaskInfo.TaskTypeEnum.Negotiation:
                    return TaskType.Negotiation;
            }

            // Reached for any value outside the two cases, including an undefined numeric value
            // cast to the enum.
            throw new InvalidOperationException("Ошибка конвертации TaskType");
        }

        /// <summary>
        /// Конвертация DocFlowUpdateStatus
        /// </summary>
        private static DocFlowUpdateStatus Convert(TaskInfo.DocFlowUpdateStatus statusDto)
        {
            // Six states, each mapped to the client member of the same name.
            switch (statusDto)
            {
                case TaskInfo.DocFlowUpdateStatus.Unknown:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateStatus.Unknown;
                case TaskInfo.DocFlowUpdateStatus.InProgress:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateStatus.InProgress;
                case TaskInfo.DocFlowUpdateStatus.Succeed:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateStatus.Succeed;
                case TaskInfo.DocFlowUpdateStatus.Warning:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateStatus.Warning;
                case TaskInfo.DocFlowUpdateStatus.Error:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateStatus.Error;
                case TaskInfo.DocFlowUpdateStatus.NotStarted:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateStatus.NotStarted;
            }

            throw new InvalidOperationException("Ошибка конвертации DocFlowUpdateStatus");
        }

        /// <summary>
        /// Конвертация DocFlowUpdateInternalStatus
        /// </summary>
        private DocFlowUpdateInternalStatus Convert(TaskInfo.DocFlowUpdateInternalStatus internalStatusDto)
        {
            // Seven states mapped name for name. Unlike the other two overloads this one is an
            // instance method, though it reads no instance state.
            switch (internalStatusDto)
            {
                case TaskInfo.DocFlowUpdateInternalStatus.None:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.None;
                case TaskInfo.DocFlowUpdateInternalStatus.OnNegotiation:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.OnNegotiation;
                case TaskInfo.DocFlowUpdateInternalStatus.FailNegotiation:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.FailNegotiation;
                case TaskInfo.DocFlowUpdateInternalStatus.Negotiated:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.Negotiated;
                case TaskInfo.DocFlowUpdateInternalStatus.OnSign:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.OnSign;
                case TaskInfo.DocFlowUpdateInternalStatus.SignedAndSent:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.SignedAndSent;
                case TaskInfo.DocFlowUpdateInternalStatus.FailSign:
                    return Client.Api.Entity.DocFlow.DocFlowUpdateInternalStatus.FailSign;
            }

            // Any DTO value with no case above ends construction with this exception.
            throw new InvalidOperationException("Ошибка конвертации DocFlowUpdateInternalStatus");
        }

        /// <summary>
        /// Получение Информации о сотруднике
        /// </summary>
        /// <param name="employeeInfo">DTO объект "Краткая информация о сотруднике"</param>
        private Employee GetEmployeeInfo(TaskInfo.EmployeeShortInfoType employeeInfo)
        {
            // A missing initiator yields null instead of an exception.
            if (employeeInfo == null)
            {
                return null;
            }

            // Name joins last, first and middle name with single spaces, so parts "A", "B" and a
            // null middle name give "A B " with a trailing space. The Name object itself must be
            // non-null, and ID must parse as a GUID.
            return new Employee
            {
                Id = Guid.Parse(employeeInfo.ID),
                Name = string.Format("{0} {1} {2}", employeeInfo.Name.LastName, employeeInfo.Name.FirstName,
                    employeeInfo.Name.MiddleName),
                Permissions = (EmployeePermissionData) employeeInfo.Permissions
            };
        }
    }

}
