using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// Sending containers, drafts and service documents; the docflow list, status, container and print form.
    /// </summary>
    public static class DocflowRoutes
    {
        public const int DocflowNotFoundCode = 1300;
        public const int BadContainerCode = 1310;
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly XNamespace Meta = "http://api-invoice.jalmevo.ru/meta";

        public static void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/API/Send/{name}", context => Store(context, state, false));
            app.MapPost("/API/CreateDraft/{name}", context => Store(context, state, true));

            app.MapGet("/API/Send/{docflowId}", context => WithDocflow(context, state, "docflowId", record =>
            {
                lock (state)
                {
                    record.Draft = false;
                    record.Status = ServerState.StatusOfDocuments(record);
                    record.Changed = DateTime.Now;
                }

                return Task.CompletedTask;
            }));

            app.MapPost("/API/SendServiceDocuments/{docflowId}", context => WithDocflow(context, state, "docflowId", async record =>
            {
                var container = await ReadContainer(context);
                if (container == null)
                    return;
                lock (state)
                {
                    foreach (var document in container.Docflows.SelectMany(d => d.Documents).Cast<TTC.Container.ContainerDocument>())
                    {
                        document.InternalId = document.InternalId ?? Guid.NewGuid();
                        // filed as the operator files a service document: no card, the transaction code of its kind
                        var kind = document.Card?.Type?.Name;
                        document.TransactionCode = kind == TTC.Container.Entities.DefinitionTypeName.SpecificationNotice ? "CorrectionNotice" : kind?.ToString() ?? document.TransactionCode;
                        document.Card = null;
                        record.Docflow.Documents.Add(document);
                    }

                    record.Changed = DateTime.Now;
                }
            }));

            app.MapGet("/API/GetStatus/{docflowId}", context => WithDocflow(context, state, "docflowId",
                record => context.Response.WriteAsync(record.Status)));

            app.MapGet("/API/Get/{docflowId}", context => WithDocflow(context, state, "docflowId", record =>
            {
                byte[] bytes;
                lock (state)
                {
                    bytes = record.Export();
                }

                context.Response.ContentType = "application/zip";
                return context.Response.Body.WriteAsync(bytes, 0, bytes.Length);
            }));

            app.MapGet("/API/GetList", context => context.Response.WriteAsync(GetList(state, context.Request.Query), Encoding.UTF8));

            // the SDK asks for the print form at "//api/print/{id}", which routing does not match
            app.Use(async (context, next) =>
            {
                var match = Regex.Match(context.Request.Path.Value ?? string.Empty, "^/+api/print/([^/]+)$", RegexOptions.IgnoreCase);
                if (!match.Success)
                {
                    await next();
                    return;
                }

                var record = state.FindDocflow(match.Groups[1].Value);
                if (record == null)
                {
                    await ServerApp.Error(context, StatusCodes.Status404NotFound, DocflowNotFoundCode, "Документооборот не найден");
                    return;
                }

                var pdf = PrintForm.Make(record);
                if (pdf == null)
                {
                    context.Response.StatusCode = StatusCodes.Status204NoContent;
                    return;
                }

                context.Response.ContentType = "application/pdf";
                await context.Response.Body.WriteAsync(pdf, 0, pdf.Length);
            });
        }

        /// <summary>
        /// Runs the action on the docflow the route names, or answers 404 with the error code.
        /// </summary>
        public static Task WithDocflow(HttpContext context, ServerState state, string idName, Func<DocflowRecord, Task> action)
        {
            var id = (string)context.Request.RouteValues[idName] ?? context.Request.Query[idName];
            var record = state.FindDocflow(id);
            return record == null
                ? ServerApp.Error(context, StatusCodes.Status404NotFound, DocflowNotFoundCode, "Документооборот не найден: " + id)
                : action(record);
        }

        private static async Task Store(HttpContext context, ServerState state, bool draft)
        {
            var body = await ServerApp.ReadBody(context.Request);
            try
            {
                state.Store(body, draft);
            }
            catch (InvalidDataException ex)
            {
                await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadContainerCode, "Не удалось прочитать контейнер: " + ex.Message);
            }
        }

        private static async Task<TTC.Container.Container> ReadContainer(HttpContext context)
        {
            try
            {
                return TTC.Container.Container.Parse(await ServerApp.ReadBody(context.Request));
            }
            catch (InvalidDataException ex)
            {
                await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadContainerCode, "Не удалось прочитать контейнер: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The ContainerDescription XML of the docflows that match the query's status, date (changed after it),
        /// direction and department; their documents only with includeTransportInfo.
        /// </summary>
        private static string GetList(ServerState state, IQueryCollection query)
        {
            string status = query["status"], direction = query["direction"], department = query["departmentId"], date = query["date"];
            var after = string.IsNullOrEmpty(date) ? DateTime.MinValue : DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            var withDocuments = string.Equals(query["includeTransportInfo"], "true", StringComparison.OrdinalIgnoreCase);

            lock (state)
            {
                var docflows = state.Docflows.Values
                    .Where(d => string.IsNullOrEmpty(status) || d.Status == status)
                    .Where(d => string.IsNullOrEmpty(direction) || d.Direction == direction)
                    .Where(d => string.IsNullOrEmpty(department) || d.DepartmentId.ToString() == department)
                    // to the millisecond, as the list reports the time of the last record that the SDK asks from next
                    .Where(d => d.Changed.AddTicks(-(d.Changed.Ticks % TimeSpan.TicksPerMillisecond)) > after)
                    .OrderBy(d => d.Changed)
                    .ToList();

                var root = new XElement(Meta + "ContainerDescription",
                    new XAttribute("RequestDateTime", DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture)),
                    new XAttribute("IsLast", "true"));
                if (docflows.Count > 0)
                    root.Add(new XAttribute("LastRecordDateTime", docflows.Last().Changed.ToString(DateFormat, CultureInfo.InvariantCulture)));

                foreach (var docflow in docflows)
                {
                    var element = new XElement(Meta + "DocFlow",
                        new XAttribute("Id", docflow.Id),
                        new XAttribute("Status", UpdateStatus(docflow.Status)),
                        new XAttribute("InternalStatus", docflow.InternalStatus),
                        new XAttribute("StatusChangeDateTime", docflow.Changed.ToString(DateFormat, CultureInfo.InvariantCulture)));
                    if (docflow.ErrorType != null)
                        element.Add(new XAttribute("ErrorType", docflow.ErrorType), new XAttribute("ErrorDescription", docflow.ErrorDescription ?? string.Empty));
                    if (withDocuments)
                    {
                        element.Add(new XElement(Meta + "Documents", docflow.Docflow.Documents.Select(d => new XElement(Meta + "Document",
                            new XAttribute("ReglamentCode", d.Card != null ? d.Card.GetActualDocumentTypeName() : "ServiceDocument"),
                            new XAttribute("TransactionCode", d.TransactionCode ?? string.Empty),
                            new XAttribute("DateTime", docflow.Changed.ToString("o")),
                            new XElement(Meta + "Definition", new XElement(Meta + "Identifiers",
                                new XAttribute("ExternalIdentifier", d.ExternalIdentifier ?? string.Empty),
                                new XAttribute("InternalId", d.InternalId)))))));
                    }

                    root.Add(element);
                }

                return root.ToString();
            }
        }

        /// <summary>
        /// The docflow's status as the list reports it (DocFlowUpdateStatus).
        /// </summary>
        private static string UpdateStatus(string status)
        {
            switch (status)
            {
                case "Succeed":
                case "Cancelled":
                case "ImportSucceeded":
                    return "Succeed";
                case "CompletedWithWarning":
                    return "Warning";
                case "Fail":
                case "ImportFailed":
                    return "Error";
                default:
                    return "InProgress";
            }
        }
    }
}
