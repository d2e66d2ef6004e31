/*
 * Drives a JalmevoApi made by StandInServer through a docflow's life. A waybill container is built
 * in memory, written to a temporary file and sent. Its status, lists, updates and print form are
 * then read, and the receiver's accept, reject, cancellation and customer-information actions are
 * applied to it. Waybill and SendFromFile are internal static, so other classes in the test
 * assembly can build and send containers the same way. Some assertions read the server's State
 * directly to see what an API call left behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Jalmevo.Client.Api.Entity.DocFlow;
using Jalmevo.Client.Api.Exceptions;
using Jalmevo.Server;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Entities;
using Xunit;
using FileData = Jalmevo.Client.Api.Entity.FileData;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// Sending containers from files, the docflow status and list, the print form and the receiver's actions
    /// through JalmevoApi against the server stand-in.
    /// </summary>
    public class DocflowTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer();

        public void Dispose() => _server.Dispose();

        /// <summary>
        /// A container with one docflow (the given id) holding a waybill from a partner to the account: a card with
        /// its type, the main image and, when signed, the sender's signature.
        /// </summary>
        internal static byte[] Waybill(Guid docflowId, bool signed = true, bool resignRequired = true)
        {
            var card = new Card
            {
                Sender = new Participant { Item = new ParticipantAbonent { Inn = "7707083893", Kpp = "770701001", Name = "ООО Поставщик" } },
                Receiver = new Participant { Item = new ParticipantAbonent { Inn = "7701234567", Kpp = "770101001" } }
            };
            // resignRequired goes in with the type name, and the tests show its effect. With true,
            // a sent waybill waits for an answer. With false, it is reported as Succeed at once
            // and can take a cancellation offer.
            card.SetDocumentTypeName(DefinitionTypeName.FormalizedConsignmentVendor, resignRequired);
            var document = new ContainerDocument { Card = card, MainImage = new FileData { Name = "ON_NSCHFDOPPR.xml", Image = Encoding.UTF8.GetBytes("<Файл/>") } };
            if (signed)
                document.MainImageSignatures.Add(new FileData { Name = "ON_NSCHFDOPPR.xml.sig", Image = new byte[] { 0x30, 0x80 } });
            var docflow = new ContainerDocflow { Id = docflowId };
            docflow.Documents.Add(document);
            var container = new Container();
            container.Docflows.Add(docflow);
            return container.Export();
        }

        /// <summary>
        /// Sends the container as a caller does, from a file, and gives back its docflow id.
        /// </summary>
        internal static string SendFromFile(JalmevoApi api, byte[] container)
        {
            // A fresh Guid file name keeps runs from sharing a file. The finally block deletes the
            // file even when sending throws.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            File.WriteAllBytes(path, container);
            try
            {
                api.SendFromFile(path);
            }
            finally
            {
                File.Delete(path);
            }

            // The id is read back from the container bytes, not from the server, so it is the Guid
            // given to Waybill in Guid.ToString form.
            return Container.Parse(container).Docflows.Single().Id.ToString();
        }

        private string SendWaybill(JalmevoApi api, bool signed = true, bool resignRequired = true)
        {
            return SendFromFile(api, Waybill(Guid.NewGuid(), signed, resignRequired));
        }

        [Fact]
        public void SendFromFileThenGetStatus()
        {
            var api = _server.CreateApi();

            var id = SendWaybill(api);

            Assert.Equal("WaitingForAnswer", api.GetStatus(id));
        }

        [Fact]
        public void SendFromFileOfNoContainerRaisesApiErrorAndKeepsNoDocflow()
        {
            var api = _server.CreateApi();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            // The file holds plain text rather than a zip archive, so the server cannot parse it
            // as a container.
            File.WriteAllText(path, "not a zip");
            try
            {
                var error = Assert.Throws<JalmevoApiException>(() => api.SendFromFile(path));

                Assert.Equal(DocflowRoutes.BadContainerCode, error.ApiErrorCode);
                // A refused container must leave no partial docflow in the server state.
                Assert.Empty(_server.State.Docflows);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void GetDocflowsListByStatusAndUpdatesSinceTheLastEvent()
        {
            var api = _server.CreateApi();
            var waiting = SendWaybill(api);
            // Because resignRequired is false, this docflow is already Succeed and so stays out of
            // the WaitingForAnswer list below.
            var done = SendWaybill(api, resignRequired: false);

            // The list is taken before Accept, so only the first waybill is waiting for an answer.
            var list = XElement.Parse(api.GetDocflowsList(DocFlowStatus.WaitingForAnswer));
            var all = api.GetDocflowsUpdates();
            api.Accept(waiting);
            // Passing the timestamp of the last event from the first call limits the result to
            // docflows changed since then. Here that is only the accepted one, whose status moves
            // from InProgress to Succeed.
            var since = api.GetDocflowsUpdates(lastEventTimeStamp: all.LastEventTimeStamp);

            Assert.Equal(new[] { waiting }, list.Elements().Select(e => (string)e.Attribute("Id")));
            Assert.Equal(new[] { waiting, done }, all.Updates.Select(d => d.Id.ToString()));
            Assert.Equal(new[] { DocFlowUpdateStatus.InProgress, DocFlowUpdateStatus.Succeed }, all.Updates.Select(d => d.Status));
            Assert.Equal(waiting, since.Updates.Single().Id.ToString());
            Assert.Equal(DocFlowUpdateStatus.Succeed, since.Updates.Single().Status);
        }

        [Fact]
        public void GetStatusOfUnknownDocflowRaisesApiExceptionWithItsCode()
        {
            var api = _server.CreateApi();

            var error = Assert.Throws<JalmevoApiException>(() => api.GetStatus(Guid.NewGuid().ToString()));

            Assert.Equal(DocflowRoutes.DocflowNotFoundCode, error.ApiErrorCode);
            // The exception carries both the API's own error code and the HTTP status.
            Assert.Equal(404, error.HttpErrorCode);
        }

        [Fact]
        public void PrintDocumentGivesPdf()
        {
            var api = _server.CreateApi();
            var id = SendWaybill(api);

            var print = api.PrintDocument(id);

            Assert.True(print.HasContent);
            // A PDF file starts with the ASCII bytes %PDF, so the first four bytes are enough to
            // tell the format.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(print.PrintFormContent, 0, 4));
        }

        [Fact]
        public void PrintDocumentOfDocflowWithoutPrintFormIsNotSupported()
        {
            var api = _server.CreateApi();
            var container = new Container();
            // The docflow's only document has no card and a receipt.xml image, and PrintDocument
            // refuses it with NotSupportedException rather than an API error.
            container.Docflows.Add(new ContainerDocflow { Id = Guid.NewGuid() });
            container.Docflows[0].Documents.Add(new ContainerDocument { MainImage = new FileData { Name = "receipt.xml", Image = new byte[] { 1 } } });
            var id = SendFromFile(api, container.Export());

            Assert.Throws<NotSupportedException>(() => api.PrintDocument(id));
        }

        [Fact]
        public void AcceptAndReject()
        {
            var api = _server.CreateApi();
            var accepted = SendWaybill(api);
            var rejected = SendWaybill(api);

            api.Accept(accepted);
            // The reason contains an ampersand, and the assertion below expects it back unchanged
            // in ErrorDescription, so any escaping on the way must be undone.
            api.Reject(rejected, "Цена & количество не согласованы");

            Assert.Equal("Succeed", api.GetStatus(accepted));
            Assert.Equal("Fail", api.GetStatus(rejected));
            // Filtering updates by Fail returns only the rejected docflow, and its reason is
            // reported as a Processing error.
            var failed = api.GetDocflowsUpdates(DocFlowStatus.Fail).Updates.Single();
            Assert.Equal(ErrorType.Processing, failed.ErrorType);
            Assert.Equal("Цена & количество не согласованы", failed.ErrorDescription);
        }

        [Fact]
        public void CancellationOfferAndItsRejection()
        {
            var api = _server.CreateApi();
            var id = SendWaybill(api, resignRequired: false);

            // The offer moves the status to WaitingForCancellation, and rejecting the offer
            // returns it to Succeed. Both actions are kept in order in the docflow History, each
            // as its action name and reason.
            api.OfferCancellation(id, "Ошибка в цене & сумме");
            var offered = api.GetStatus(id);
            api.RejectCancellationOffer(id, "Цена верна #1");

            Assert.Equal("WaitingForCancellation", offered);
            Assert.Equal("Succeed", api.GetStatus(id));
            Assert.Equal(new[] { "OfferCancellation:Ошибка в цене & сумме", "RejectCancellationOffer:Цена верна #1" },
                _server.State.FindDocflow(id).History.Select(h => h.Key + ":" + h.Value));
        }

        [Fact]
        public void SendCustomerInformationWithRawData()
        {
            var api = _server.CreateApi();
            var id = SendWaybill(api);

            // The raw DocumentAction XML names the docflow by InternalIdentifier. The server
            // records ActionType as the History key and the additional parameter as Name=Value.
            api.SendCustomerInformationWithRawData(
                "<DocumentAction><InternalIdentifier>" + id + "</InternalIdentifier><ActionType>SendCustomerInformation</ActionType>"
                + "<AdditionalData><AdditionalParameter Name=\"РезультатОбработки\" Value=\"Принят\"/></AdditionalData></DocumentAction>");

            var action = _server.State.FindDocflow(id).History.Single();
            Assert.Equal("SendCustomerInformation", action.Key);
            Assert.Equal("РезультатОбработки=Принят", action.Value);
        }
    }
}
