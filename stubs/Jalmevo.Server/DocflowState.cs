using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Server
{
    /// <summary>
    /// The docflows the account sent or received, each with the documents of its containers.
    /// </summary>
    public partial class ServerState
    {
        public Dictionary<Guid, DocflowRecord> Docflows { get; } = new Dictionary<Guid, DocflowRecord>();

        /// <summary>
        /// Keeps the docflows of a posted container (Container.Parse throws on bytes that are not one): a docflow
        /// the server knows gets the new documents, an unknown one becomes a new record.
        /// </summary>
        public List<DocflowRecord> Store(byte[] containerBytes, bool draft)
        {
            var container = Container.Parse(containerBytes);
            var stored = new List<DocflowRecord>();
            lock (this)
            {
                foreach (var docflow in container.Docflows)
                {
                    if (docflow.Id == null || !Docflows.TryGetValue(docflow.Id.Value, out var record))
                    {
                        record = new DocflowRecord { Id = docflow.Id ?? Guid.NewGuid(), Docflow = new ContainerDocflow(), Draft = draft };
                        record.Docflow.Id = record.Id;
                        record.Direction = IsIncoming(docflow) ? "Ingoing" : "Outgoing";
                        record.DepartmentId = FindOwnerDepartment(docflow) ?? new Guid(Account.OrganizationStructure.RootDepartment.ID);
                        Docflows[record.Id] = record;
                    }

                    foreach (ContainerDocument document in docflow.Documents)
                    {
                        document.InternalId = document.InternalId ?? Guid.NewGuid();
                        record.Docflow.Documents.Add(document);
                    }

                    record.Status = record.Draft ? "ImportSucceeded" : StatusOfDocuments(record);
                    record.Changed = DateTime.Now;
                    stored.Add(record);
                }
            }

            return stored;
        }

        /// <summary>
        /// A docflow waits for a signature while one of its main documents has none, for the answer while a
        /// card asks for the receiver's signature, and is done otherwise.
        /// </summary>
        public static string StatusOfDocuments(DocflowRecord record)
        {
            var cards = record.Docflow.Documents.Where(d => d.Card != null).ToList();
            if (cards.Any(d => d.MainImageSignatures == null || d.MainImageSignatures.Count == 0))
                return "ResignWaiting";
            return cards.Any(d => d.Card.IsResignRequired()) ? "WaitingForAnswer" : "Succeed";
        }

        private bool IsIncoming(ContainerDocflow docflow)
        {
            var card = docflow.Documents.Select(d => d.Card).FirstOrDefault(c => c != null);
            return (card?.Receiver?.Item as ParticipantAbonent)?.Inn == AccountInn
                && (card.Sender?.Item as ParticipantAbonent)?.Inn != AccountInn;
        }

        private static Guid? FindOwnerDepartment(ContainerDocflow docflow)
        {
            var value = docflow.Documents
                .SelectMany(d => d.Card?.Description?.AdditionalData ?? new DescriptionAdditionalParameter[0])
                .FirstOrDefault(p => p != null && p.Name == "OwnerDepartmentId")?.Value;
            return Guid.TryParse(value, out var id) ? id : (Guid?)null;
        }

        public DocflowRecord FindDocflow(string id)
        {
            lock (this)
            {
                return Guid.TryParse(id, out var guid) && Docflows.TryGetValue(guid, out var record) ? record : null;
            }
        }
    }

    public class DocflowRecord
    {
        public Guid Id { get; set; }

        public ContainerDocflow Docflow { get; set; }

        public bool Draft { get; set; }

        /// <summary>
        /// The status as the SDK's GetList filter names it (Sending, ResignWaiting, WaitingForAnswer, Succeed, Fail, ...).
        /// </summary>
        public string Status { get; set; }

        public string Direction { get; set; }

        /// <summary>
        /// The negotiation state (DocFlowUpdateInternalStatus) that the docflow's tasks set.
        /// </summary>
        public string InternalStatus { get; set; } = "None";

        public Guid DepartmentId { get; set; }

        public DateTime Changed { get; set; }

        public string ErrorType { get; set; }

        public string ErrorDescription { get; set; }

        /// <summary>
        /// The status the docflow had when a cancellation was offered; rejecting the offer brings it back.
        /// </summary>
        public string StatusBeforeCancellationOffer { get; set; }

        /// <summary>
        /// The actions taken on the docflow, oldest first: the action's name, its comment or the parameters it carried.
        /// </summary>
        public List<KeyValuePair<string, string>> History { get; } = new List<KeyValuePair<string, string>>();

        public byte[] Export()
        {
            var container = new Container();
            container.Docflows.Add(Docflow);
            return container.Export();
        }
    }
}
