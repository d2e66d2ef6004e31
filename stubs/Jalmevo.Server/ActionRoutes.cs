using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// The receiver's actions on a docflow: Accept, Reject, OfferCancellation, AcceptCancellationOffer,
    /// RejectCancellationOffer (GET with ?docflowId=&amp;comment=, or POST with a DocumentAction XML) and
    /// SendCustomerInformation (POST, DocumentAction XML). Each is recorded in the docflow's History (the action's
    /// name, and its comment or its parameters as "Name=Value" lines) and moves the docflow on:
    /// Accept → Succeed; Reject → Fail (ErrorType Processing, ErrorDescription = the comment);
    /// OfferCancellation → WaitingForCancellation; AcceptCancellationOffer → Cancelled;
    /// RejectCancellationOffer → the status the docflow had before the offer; SendCustomerInformation keeps the status.
    /// </summary>
    public static class ActionRoutes
    {
        public const int BadDocumentActionCode = 1320;
        public const int NoCancellationOfferCode = 1330;

        private static readonly string[] Actions = { "Accept", "Reject", "OfferCancellation", "AcceptCancellationOffer", "RejectCancellationOffer" };

        public static void Map(WebApplication app, ServerState state)
        {
            foreach (var action in Actions)
            {
                app.MapGet("/API/" + action, context => DocflowRoutes.WithDocflow(context, state, "docflowId",
                    record => Apply(context, state, record, action, context.Request.Query["comment"])));
                app.MapPost("/API/" + action, context => FromDocumentAction(context, state, action));
            }

            app.MapPost("/API/SendCustomerInformation", context => FromDocumentAction(context, state, "SendCustomerInformation"));
        }

        /// <summary>
        /// Reads the DocumentAction XML (root DocumentAction, InternalIdentifier = the docflow id, AdditionalData of
        /// AdditionalParameter Name/Value; any ActionType is taken) and applies the route's action with the parameters.
        /// </summary>
        private static async Task FromDocumentAction(HttpContext context, ServerState state, string action)
        {
            XElement root;
            try
            {
                using (var body = new MemoryStream(await ServerApp.ReadBody(context.Request)))
                {
                    root = XDocument.Load(body).Root;
                }
            }
            catch (XmlException ex)
            {
                await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadDocumentActionCode, "Неверный XML действия с документом: " + ex.Message);
                return;
            }

            var id = (string)root.Element("InternalIdentifier");
            if (root.Name.LocalName != "DocumentAction" || string.IsNullOrWhiteSpace(id))
            {
                await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadDocumentActionCode, "В XML нет DocumentAction/InternalIdentifier");
                return;
            }

            var parameters = root.Elements("AdditionalData").Elements("AdditionalParameter")
                .Select(p => (string)p.Attribute("Name") + "=" + (string)p.Attribute("Value"));
            context.Request.RouteValues["docflowId"] = id.Trim();
            await DocflowRoutes.WithDocflow(context, state, "docflowId",
                record => Apply(context, state, record, action, string.Join("\n", parameters)));
        }

        private static Task Apply(HttpContext context, ServerState state, DocflowRecord record, string action, string text)
        {
            lock (state)
            {
                if ((action == "AcceptCancellationOffer" || action == "RejectCancellationOffer") && record.Status != "WaitingForCancellation")
                    return ServerApp.Error(context, StatusCodes.Status409Conflict, NoCancellationOfferCode, "Документооборот не ожидает аннулирования: " + record.Status);

                switch (action)
                {
                    case "Accept":
                        record.Status = "Succeed";
                        break;
                    case "Reject":
                        record.Status = "Fail";
                        record.ErrorType = "Processing";
                        record.ErrorDescription = text;
                        break;
                    case "OfferCancellation":
                        record.StatusBeforeCancellationOffer = record.Status;
                        record.Status = "WaitingForCancellation";
                        break;
                    case "AcceptCancellationOffer":
                        record.Status = "Cancelled";
                        break;
                    case "RejectCancellationOffer":
                        record.Status = record.StatusBeforeCancellationOffer;
                        break;
                }

                record.History.Add(new KeyValuePair<string, string>(action, text ?? string.Empty));
                record.Changed = DateTime.Now;
            }

            return Task.CompletedTask;
        }
    }
}
