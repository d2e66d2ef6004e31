using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// Contacts (the XML shape is described in ContactState.cs): the list, the check of counterparties, sending
    /// invitations, accepting/rejecting them and the list of those changed since a date.
    /// </summary>
    public static class ContactRoutes
    {
        public const int ContactNotFoundCode = 1400;
        public const int BadContactsCode = 1410;

        public static void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/API/GetContacts", context => Answer(context, state, c => true));

            // each contact asked is answered as sent, with Known="true|false" and, for a kept contact, its Id and Status
            app.MapPost("/API/CheckContragent", async context =>
            {
                var asked = await ReadContacts(context);
                if (asked == null)
                    return;
                var answer = new XElement("Contacts", asked.Elements().Select(e =>
                {
                    string inn = (string)e.Attribute("Inn"), kpp = (string)e.Attribute("Kpp");
                    var element = new XElement(e);
                    element.SetAttributeValue("Known", state.KnowsContragent(inn, kpp) ? "true" : "false");
                    var contact = state.FindContact(inn, kpp);
                    if (contact != null)
                    {
                        element.SetAttributeValue("Id", contact.Id);
                        element.SetAttributeValue("Status", contact.Status);
                    }

                    return element;
                }));
                await context.Response.WriteAsync(answer.ToString(), Encoding.UTF8);
            });

            app.MapPost("/API/SendContacts", async context =>
            {
                var contacts = await ReadContacts(context);
                if (contacts != null)
                    state.AddContacts(contacts);
            });

            app.MapGet("/API/AcceptContact", context => SetStatus(context, state, "Accepted"));
            app.MapGet("/API/RejectContact", context => SetStatus(context, state, "Rejected"));

            app.MapGet("/API/GetContactListUpdates", context =>
            {
                string date = context.Request.Query["date"], status = context.Request.Query["status"];
                var after = string.IsNullOrEmpty(date) ? DateTime.MinValue : DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                return Answer(context, state, c => c.Changed > after && (string.IsNullOrEmpty(status) || c.Status == status));
            });
        }

        private static Task SetStatus(HttpContext context, ServerState state, string status)
        {
            string id = context.Request.Query["id"];
            var contact = state.FindContact(id);
            if (contact == null)
                return ServerApp.Error(context, StatusCodes.Status404NotFound, ContactNotFoundCode, "Контакт не найден: " + id);

            lock (state)
            {
                contact.Status = status;
                contact.Changed = DateTime.Now;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The kept contacts that match, as &lt;Contacts&gt;.
        /// </summary>
        private static Task Answer(HttpContext context, ServerState state, Func<ContactRecord, bool> match)
        {
            string xml;
            lock (state)
            {
                xml = new XElement("Contacts", state.Contacts.Where(match).Select(c => c.ToXml())).ToString();
            }

            return context.Response.WriteAsync(xml, Encoding.UTF8);
        }

        private static async Task<XElement> ReadContacts(HttpContext context)
        {
            try
            {
                using (var body = new MemoryStream(await ServerApp.ReadBody(context.Request)))
                {
                    return XDocument.Load(body).Root;
                }
            }
            catch (XmlException ex)
            {
                await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadContactsCode, "Неверный XML контактов: " + ex.Message);
                return null;
            }
        }
    }
}
