using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo;

namespace Jalmevo.Server
{
    /// <summary>
    /// The negotiation and signing tasks, kept per docflow, and the account's department tree they are addressed in.
    /// </summary>
    public partial class ServerState
    {
        /// <summary>
        /// The tasks of each docflow (by the docflow's id), oldest first.
        /// </summary>
        public Dictionary<Guid, List<TaskRecord>> Tasks { get; } = new Dictionary<Guid, List<TaskRecord>>();

        public TaskRecord FindTask(Guid taskId)
        {
            lock (this)
            {
                return Tasks.Values.SelectMany(t => t).FirstOrDefault(t => t.Id == taskId);
            }
        }

        /// <summary>
        /// The department of the account's tree with that id, or null.
        /// </summary>
        public DepartmentStructuredInfoType FindDepartment(Guid departmentId)
        {
            lock (this)
            {
                return AllDepartments(Account.OrganizationStructure?.RootDepartment).FirstOrDefault(d => new Guid(d.ID) == departmentId);
            }
        }

        /// <summary>
        /// The department of the account's tree the employee works in, or null.
        /// </summary>
        public DepartmentStructuredInfoType FindDepartmentOf(string employeeId)
        {
            lock (this)
            {
                return AllDepartments(Account.OrganizationStructure?.RootDepartment).FirstOrDefault(d => d.Employees.Any(e => e.ID == employeeId));
            }
        }

        private static IEnumerable<DepartmentStructuredInfoType> AllDepartments(DepartmentStructuredInfoType department)
        {
            if (department == null)
                return Enumerable.Empty<DepartmentStructuredInfoType>();
            return new[] { department }.Concat((department.SubDepartments ?? new DepartmentStructuredInfoType[0]).SelectMany(AllDepartments));
        }

        /// <summary>
        /// Outgoing: initiated by the account's employee; incoming: addressed to that employee, or to a department
        /// the employee works in (EmployeeInfo.AccessAllowedDepartments) without naming another employee.
        /// </summary>
        public bool IsOutgoingTask(TaskRecord task)
        {
            return task.Initiator.ID == Account.EmployeeInfo.ID;
        }

        public bool IsIncomingTask(TaskRecord task)
        {
            if (task.Recipient != null)
                return task.Recipient.ID == Account.EmployeeInfo.ID;
            return (Account.EmployeeInfo.AccessAllowedDepartments ?? new DepartmentShortInfoType[0]).Any(d => d.ID == task.RecipientDepartment.ID);
        }
    }

    public class TaskRecord
    {
        public Guid Id { get; set; }

        public Guid DocflowId { get; set; }

        public TaskTypeEnum Type { get; set; }

        /// <summary>
        /// InProgress while the task waits for its recipient, Succeed once accepted, Error once rejected.
        /// </summary>
        public DocFlowUpdateStatus Status { get; set; }

        /// <summary>
        /// What the task made of the docflow's negotiation state (OnNegotiation, Negotiated, FailNegotiation, OnSign, SignedAndSent, FailSign).
        /// </summary>
        public DocFlowUpdateInternalStatus InternalStatus { get; set; }

        /// <summary>
        /// The docflow's negotiation state before the task, given back when the task is cancelled while in progress.
        /// </summary>
        public string PreviousDocflowInternalStatus { get; set; }

        public DateTime Changed { get; set; }

        public EmployeeShortInfoType Initiator { get; set; }

        public DepartmentShortInfoType InitiatorDepartment { get; set; }

        public string InitiatorComment { get; set; }

        public EmployeeShortInfoType Recipient { get; set; }

        public DepartmentShortInfoType RecipientDepartment { get; set; }

        public string RecipientComment { get; set; }
    }
}
