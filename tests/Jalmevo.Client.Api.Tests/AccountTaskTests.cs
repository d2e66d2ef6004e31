/*
 * Drives the account and task calls of JalmevoApi against a fresh server for each test. It covers
 * account info with its departments and certificates, and a task from sending through accept,
 * reject or cancel. It also covers task lists filtered by direction and by a timestamp, moving a
 * docflow between departments, and the API error codes for unknown or closed tasks. Tasks need a
 * docflow that already exists on the server, so StoreDocflow puts one straight into the server
 * state first.
 */
using System;
using System.Linq;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.DocFlow;
using Jalmevo.Client.Api.Exceptions;
using Jalmevo.Server;
using Jalmevo.TTC.Container;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    public class AccountTaskTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer();
        private readonly JalmevoApi _api;

        public AccountTaskTests()
        {
            _api = _server.CreateApi();
        }

        public void Dispose() => _server.Dispose();

        /// <summary>
        /// Exports a container with one docflow that has no Id and stores it directly in the server
        /// state, bypassing the API; callers use the id that Store reports back for that docflow.
        /// </summary>
        private Guid StoreDocflow()
        {
            var container = new Container();
            container.Docflows.Add(new ContainerDocflow());
            return _server.State.Store(container.Export(), false)[0].Id;
        }

        [Fact]
        public void AccountInfoGivesOrganisationDepartmentsAndAddedCertificate()
        {
            // The certificate added here must come back in the account info as the Base64 of its
            // raw DER bytes.
            _api.AddCertificate(_server.Certificate.Certificate.RawData);

            var info = _api.GetMyAccountInfo();

            Assert.Equal("7701234567", info.ClientData.Ul.Inn);
            Assert.Equal("ООО \"Ромашка\"", info.ClientData.Ul.OrganizationName);
            // The departments come in this order; the other tests rely on index 1 being the unit
            // with exactly one employee.
            Assert.Equal(new[] { "Головное подразделение", "Бухгалтерия" }, info.DepartmentUnits.Select(d => d.Name));
            Assert.Equal("Петрова Мария Сергеевна", info.DepartmentUnits[1].Employees.Single().Name);
            Assert.Contains(Convert.ToBase64String(_server.Certificate.Certificate.RawData), info.ClientData.Certificates.Select(c => c.Data));
        }

        [Fact]
        public void TaskIsListedAcceptedAndCancelled()
        {
            var docflowId = StoreDocflow();
            var department = _api.GetMyAccountInfo().DepartmentUnits[0];

            // The comment holds an ampersand, and the later check on InitiatorComment shows it
            // comes back unchanged.
            var taskId = _api.SendTask(TaskType.Negotiation, docflowId, department, null, "Согласуйте договор & смету");
            var listed = _api.GetMyTaskList(TaskListType.All).Tasks.Single();
            _api.AcceptTask(taskId, "Согласовано");
            // Full info is read before cancelling, so it shows the accepted state (Succeed,
            // Negotiated), whereas the listed task was still OnNegotiation.
            var full = _api.GetFullTaskInfo(taskId);
            _api.CancelTask(taskId);

            Assert.Equal(taskId, listed.Id);
            Assert.Equal(docflowId, listed.DocFlowId);
            Assert.Equal(DocFlowUpdateInternalStatus.OnNegotiation, listed.InternalStatus);
            Assert.Equal(DocFlowUpdateStatus.Succeed, full.Status);
            Assert.Equal(DocFlowUpdateInternalStatus.Negotiated, full.InternalStatus);
            Assert.Equal("Согласуйте договор & смету", full.InitiatorComment);
            Assert.Equal("Согласовано", full.RecipientComment);
            Assert.Equal(department.Name, full.RecipientDepartment.Name);
            // After CancelTask the task no longer appears in the All list.
            Assert.Empty(_api.GetMyTaskList(TaskListType.All).Tasks);
        }

        [Fact]
        public void TaskListsFollowTypeAndTimestamp()
        {
            var departments = _api.GetMyAccountInfo().DepartmentUnits;
            var own = _api.SendTask(TaskType.Negotiation, StoreDocflow(), departments[0]);
            var accountant = departments[1].Employees.Single();
            var other = _api.SendTask(TaskType.Sign, StoreDocflow(), departments[1], accountant);

            // Both lists are taken before the reject. Outgoing holds both tasks in sending order,
            // while Incoming holds only the task sent to department 0. The outgoing
            // LastEventTimeStamp marks the point from which later changes are asked for.
            var outgoing = _api.GetMyTaskList(TaskListType.Outgoing);
            var incoming = _api.GetMyTaskList(TaskListType.Incoming);
            _api.RejectTask(other, "Не подпишу");
            // With that timestamp the list holds only tasks changed since, here just the rejected
            // signing task, now FailSign.
            var updates = _api.GetMyTaskList(TaskListType.All, outgoing.LastEventTimeStamp);

            Assert.Equal(new[] { own, other }, outgoing.Tasks.Select(t => t.Id));
            Assert.Equal(new[] { own }, incoming.Tasks.Select(t => t.Id));
            var rejected = updates.Tasks.Single();
            Assert.Equal(other, rejected.Id);
            Assert.Equal(TaskType.Sign, rejected.Type);
            Assert.Equal(DocFlowUpdateInternalStatus.FailSign, rejected.InternalStatus);
            Assert.Equal(accountant.Id, _api.GetFullTaskInfo(other).Recipient.Id);
        }

        [Fact]
        public void MoveDocumentChangesDocflowDepartment()
        {
            var docflowId = StoreDocflow();
            var target = _api.GetMyAccountInfo().DepartmentUnits[1];

            _api.MoveDocument(docflowId, target, "В бухгалтерию");

            Assert.Contains(docflowId.ToString(), _api.GetDocflowsList(departmentId: target.Id));
        }

        [Fact]
        public void TaskCallsOnUnknownOrClosedTasksFailWithApiErrorCode()
        {
            var department = _api.GetMyAccountInfo().DepartmentUnits[0];
            var taskId = _api.SendTask(TaskType.Negotiation, StoreDocflow(), department);
            _api.RejectTask(taskId);

            // Each failure arrives as JalmevoApiException carrying the server's code. AcceptTask
            // on a rejected task gives the closed code, an unknown task id gives the not-found
            // code, and a task on an unknown docflow gives the docflow code.
            Assert.Equal(TaskRoutes.TaskClosedCode, Assert.Throws<JalmevoApiException>(() => _api.AcceptTask(taskId)).ApiErrorCode);
            Assert.Equal(TaskRoutes.TaskNotFoundCode, Assert.Throws<JalmevoApiException>(() => _api.GetFullTaskInfo(Guid.NewGuid())).ApiErrorCode);
            Assert.Equal(DocflowRoutes.DocflowNotFoundCode, Assert.Throws<JalmevoApiException>(() => _api.SendTask(TaskType.Sign, Guid.NewGuid(), department)).ApiErrorCode);
        }
    }
}
