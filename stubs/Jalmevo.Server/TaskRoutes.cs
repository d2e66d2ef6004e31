using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Jalmevo.Api.ClientShared.Entity;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// Negotiation and signing tasks on a docflow, sent to a department (and an employee of it) of the account;
    /// moving a docflow to another department.
    /// </summary>
    public static class TaskRoutes
    {
        public const int BadParameterCode = 1500;
        public const int DepartmentNotFoundCode = 1501;
        public const int EmployeeNotFoundCode = 1502;
        public const int TaskNotFoundCode = 1503;
        public const int TaskClosedCode = 1504;

        private enum TaskListType
        {
            Incoming,
            Outgoing,
            All
        }

        public static void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/API/SendTask", context => SendTask(context, state));

            app.MapGet("/API/CancelTask", context => WithTask(context, state, task =>
            {
                lock (state)
                {
                    state.Tasks[task.DocflowId].Remove(task);
                    var docflow = state.Docflows[task.DocflowId];
                    if (task.Status == DocFlowUpdateStatus.InProgress)
                        docflow.InternalStatus = task.PreviousDocflowInternalStatus;
                    docflow.History.Add(new KeyValuePair<string, string>("CancelTask", task.Id.ToString()));
                    docflow.Changed = DateTime.Now;
                }

                return Task.CompletedTask;
            }));

            app.MapGet("/API/AcceptTask", context => CloseTask(context, state, true));
            app.MapGet("/API/RejectTask", context => CloseTask(context, state, false));

            app.MapGet("/API/MoveDocument", context => DocflowRoutes.WithDocflow(context, state, "docflowId", async docflow =>
            {
                var department = await FindDepartment(context, state);
                if (department == null)
                    return;
                lock (state)
                {
                    docflow.DepartmentId = new Guid(department.ID);
                    docflow.History.Add(new KeyValuePair<string, string>("MoveDocument", context.Request.Query["comment"]));
                    docflow.Changed = DateTime.Now;
                }
            }));

            app.MapGet("/API/GetMyTaskList", context => GetMyTaskList(context, state));

            app.MapGet("/API/GetFullTaskInfo", context => WithTask(context, state, task =>
            {
                byte[] xml;
                lock (state)
                {
                    xml = AccountRoutes.Serialize(typeof(NegotiationFullTaskInfoDto), new NegotiationFullTaskInfoDto
                    {
                        Id = task.Id.ToString(),
                        DocFlowId = task.DocflowId.ToString(),
                        Type = task.Type,
                        Status = task.Status,
                        InternalStatus = task.InternalStatus,
                        LastChangedDateTime = task.Changed,
                        Initiator = task.Initiator,
                        InitiatorComment = task.InitiatorComment,
                        InitiatorDepartment = task.InitiatorDepartment,
                        Recipient = task.Recipient,
                        RecipientComment = task.RecipientComment,
                        RecipientDepartment = task.RecipientDepartment
                    });
                }

                return AccountRoutes.WriteXml(context, xml);
            }));
        }

        private static Task SendTask(HttpContext context, ServerState state)
        {
            if (!Enum.TryParse<TaskTypeEnum>(context.Request.Query["type"], true, out var type) || !Enum.IsDefined(type))
                return ServerApp.Error(context, StatusCodes.Status400BadRequest, BadParameterCode, "Неизвестный тип задания: " + context.Request.Query["type"]);

            return DocflowRoutes.WithDocflow(context, state, "docflowId", async docflow =>
            {
                var department = await FindDepartment(context, state);
                if (department == null)
                    return;

                string employeeId = context.Request.Query["employeeId"];
                DepartmentEmployeeType employee = null;
                if (!string.IsNullOrEmpty(employeeId))
                {
                    employee = Guid.TryParse(employeeId, out var id) ? department.Employees.FirstOrDefault(e => new Guid(e.ID) == id) : null;
                    if (employee == null)
                    {
                        await ServerApp.Error(context, StatusCodes.Status404NotFound, EmployeeNotFoundCode, "В подразделении нет сотрудника " + employeeId);
                        return;
                    }
                }

                TaskRecord task;
                lock (state)
                {
                    var initiator = state.Account.EmployeeInfo;
                    var initiatorDepartment = state.FindDepartmentOf(initiator.ID);
                    task = new TaskRecord
                    {
                        Id = Guid.NewGuid(),
                        DocflowId = docflow.Id,
                        Type = type,
                        Status = DocFlowUpdateStatus.InProgress,
                        InternalStatus = type == TaskTypeEnum.Sign ? DocFlowUpdateInternalStatus.OnSign : DocFlowUpdateInternalStatus.OnNegotiation,
                        PreviousDocflowInternalStatus = docflow.InternalStatus,
                        Changed = DateTime.Now,
                        Initiator = new EmployeeShortInfoType { ID = initiator.ID, Name = initiator.Name, Permissions = initiator.Permissions },
                        InitiatorDepartment = initiatorDepartment == null ? null : new DepartmentShortInfoType { ID = initiatorDepartment.ID, Name = initiatorDepartment.Name },
                        InitiatorComment = context.Request.Query["comment"],
                        Recipient = employee == null ? null : new EmployeeShortInfoType { ID = employee.ID, Name = employee.Name, Permissions = employee.Permissions },
                        RecipientDepartment = new DepartmentShortInfoType { ID = department.ID, Name = department.Name }
                    };
                    if (!state.Tasks.TryGetValue(docflow.Id, out var tasks))
                        state.Tasks[docflow.Id] = tasks = new List<TaskRecord>();
                    tasks.Add(task);
                    docflow.InternalStatus = task.InternalStatus.ToString();
                    docflow.History.Add(new KeyValuePair<string, string>("SendTask", task.InitiatorComment));
                    docflow.Changed = task.Changed;
                }

                using (var answer = new MemoryStream())
                {
                    new DataContractSerializer(typeof(Guid)).WriteObject(answer, task.Id);
                    await AccountRoutes.WriteXml(context, answer.ToArray());
                }
            });
        }

        /// <summary>
        /// Accepting or rejecting a task that is still in progress: its status, the recipient's comment, and the
        /// negotiation state of the task and of its docflow.
        /// </summary>
        private static Task CloseTask(HttpContext context, ServerState state, bool accept)
        {
            return WithTask(context, state, task =>
            {
                lock (state)
                {
                    if (task.Status != DocFlowUpdateStatus.InProgress)
                        return ServerApp.Error(context, StatusCodes.Status409Conflict, TaskClosedCode, "Задание уже выполнено: " + task.Id);

                    var sign = task.Type == TaskTypeEnum.Sign;
                    task.Status = accept ? DocFlowUpdateStatus.Succeed : DocFlowUpdateStatus.Error;
                    task.InternalStatus = accept
                        ? (sign ? DocFlowUpdateInternalStatus.SignedAndSent : DocFlowUpdateInternalStatus.Negotiated)
                        : (sign ? DocFlowUpdateInternalStatus.FailSign : DocFlowUpdateInternalStatus.FailNegotiation);
                    task.RecipientComment = context.Request.Query["comment"];
                    task.Recipient = task.Recipient ?? new EmployeeShortInfoType
                    {
                        ID = state.Account.EmployeeInfo.ID,
                        Name = state.Account.EmployeeInfo.Name,
                        Permissions = state.Account.EmployeeInfo.Permissions
                    };
                    task.Changed = DateTime.Now;
                    var docflow = state.Docflows[task.DocflowId];
                    docflow.InternalStatus = task.InternalStatus.ToString();
                    docflow.History.Add(new KeyValuePair<string, string>(accept ? "AcceptTask" : "RejectTask", task.RecipientComment));
                    docflow.Changed = task.Changed;
                }

                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The tasks of the list's type changed after the timestamp (DateTime.ToBinary()), oldest first.
        /// </summary>
        private static Task GetMyTaskList(HttpContext context, ServerState state)
        {
            string typeValue = context.Request.Query["type"], timestamp = context.Request.Query["timestamp"];
            if (!Enum.TryParse<TaskListType>(typeValue, true, out var type) || !Enum.IsDefined(type))
                return ServerApp.Error(context, StatusCodes.Status400BadRequest, BadParameterCode, "Неизвестный тип списка заданий: " + typeValue);
            long after = 0;
            if (!string.IsNullOrEmpty(timestamp) && !long.TryParse(timestamp, out after))
                return ServerApp.Error(context, StatusCodes.Status400BadRequest, BadParameterCode, "Неверная отметка времени: " + timestamp);
            var afterTime = string.IsNullOrEmpty(timestamp) ? DateTime.MinValue : DateTime.FromBinary(after);

            byte[] xml;
            lock (state)
            {
                var tasks = state.Tasks.Values.SelectMany(t => t)
                    .Where(t => type == TaskListType.All
                        || (type == TaskListType.Incoming ? state.IsIncomingTask(t) : state.IsOutgoingTask(t)))
                    .Where(t => t.Changed > afterTime)
                    .OrderBy(t => t.Changed)
                    .ToList();
                var list = new NegotiationTaskList
                {
                    NegotiationTaskInfo = tasks.Select(t => new NegotiationTaskInfo
                    {
                        Id = t.Id.ToString(),
                        DocFlowId = t.DocflowId.ToString(),
                        TaskType = t.Type,
                        Status = t.Status,
                        InternalStatus = t.InternalStatus,
                        LastChangedDateTime = t.Changed,
                        Initiator = t.Initiator
                    }).ToArray(),
                    RequestDateTime = DateTime.Now,
                    IsLast = true,
                    LastEventTimeStampSpecified = tasks.Count > 0
                };
                if (list.LastEventTimeStampSpecified)
                    list.LastEventTimeStamp = tasks.Last().Changed.ToBinary();
                xml = AccountRoutes.Serialize(typeof(NegotiationTaskList), list);
            }

            return AccountRoutes.WriteXml(context, xml);
        }

        /// <summary>
        /// Runs the action on the task the query's taskId names, or answers 404 with the error code.
        /// </summary>
        private static Task WithTask(HttpContext context, ServerState state, Func<TaskRecord, Task> action)
        {
            string id = context.Request.Query["taskId"];
            var task = Guid.TryParse(id, out var taskId) ? state.FindTask(taskId) : null;
            return task == null
                ? ServerApp.Error(context, StatusCodes.Status404NotFound, TaskNotFoundCode, "Задание не найдено: " + id)
                : action(task);
        }

        /// <summary>
        /// The account's department the query's departmentId names; when there is none, answers 404 with the error code and gives null.
        /// </summary>
        private static async Task<DepartmentStructuredInfoType> FindDepartment(HttpContext context, ServerState state)
        {
            string id = context.Request.Query["departmentId"];
            var department = Guid.TryParse(id, out var departmentId) ? state.FindDepartment(departmentId) : null;
            if (department == null)
                await ServerApp.Error(context, StatusCodes.Status404NotFound, DepartmentNotFoundCode, "Подразделение не найдено: " + id);
            return department;
        }
    }
}
