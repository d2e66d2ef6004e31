using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;

namespace Jalmevo.Server
{
    /// <summary>
    /// The account's contacts (counterparties). The SDK passes their XML ("JalmevoContacts.xml") through without
    /// reading it and its code does not give its shape, so the stand-in keeps it plain: a root element (answered as
    /// &lt;Contacts&gt;) whose child elements are the contacts, each as the caller wrote it, with the counterparty's
    /// INN and KPP in the attributes Inn and Kpp:
    ///   &lt;Contacts&gt;&lt;Contact Inn="7707083893" Kpp="770701001" Name="ООО Поставщик"/&gt;&lt;/Contacts&gt;
    /// A kept contact gets the attributes Id (a new guid), Status (Sent when sent; Accepted/Rejected by
    /// AcceptContact/RejectContact; the names of the SDK's ContactStatus) and Changed (ISO date of the last change).
    /// </summary>
    public partial class ServerState
    {
        public List<ContactRecord> Contacts { get; } = new List<ContactRecord>();

        /// <summary>
        /// Keeps every child element of the contacts XML as a new contact with the status Sent.
        /// </summary>
        public List<ContactRecord> AddContacts(XElement contacts)
        {
            var added = contacts.Elements().Select(e => new ContactRecord { Id = Guid.NewGuid().ToString(), Element = new XElement(e), Status = "Sent", Changed = DateTime.Now }).ToList();
            lock (this)
            {
                Contacts.AddRange(added);
            }

            return added;
        }

        public ContactRecord FindContact(string id)
        {
            lock (this)
            {
                return Contacts.FirstOrDefault(c => string.Equals(c.Id, id, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The kept contact with this INN (and KPP, when one is asked), or null.
        /// </summary>
        public ContactRecord FindContact(string inn, string kpp)
        {
            lock (this)
            {
                return Contacts.FirstOrDefault(c => c.Inn == inn && (string.IsNullOrEmpty(kpp) || c.Kpp == kpp));
            }
        }

        /// <summary>
        /// Whether the INN/KPP is the account's own (Account.xml) or a kept contact's.
        /// </summary>
        public bool KnowsContragent(string inn, string kpp)
        {
            var own = inn == AccountInn && (string.IsNullOrEmpty(kpp) || kpp == (Account.ClientData.Item as UL)?.Kpp);
            return !string.IsNullOrEmpty(inn) && (own || FindContact(inn, kpp) != null);
        }
    }

    public class ContactRecord
    {
        public string Id { get; set; }

        /// <summary>
        /// The contact as the caller sent it.
        /// </summary>
        public XElement Element { get; set; }

        public string Status { get; set; }

        public DateTime Changed { get; set; }

        public string Inn => (string)Element.Attribute("Inn");

        public string Kpp => (string)Element.Attribute("Kpp");

        /// <summary>
        /// The contact as the server answers it: the caller's element with Id, Status and Changed.
        /// </summary>
        public XElement ToXml()
        {
            var element = new XElement(Element);
            element.SetAttributeValue("Id", Id);
            element.SetAttributeValue("Status", Status);
            element.SetAttributeValue("Changed", Changed.ToString("o", CultureInfo.InvariantCulture));
            return element;
        }
    }
}
