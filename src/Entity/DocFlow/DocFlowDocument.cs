/*
 * Copies one document entry from its DTO, taking both identifiers from the nested Definition and
 * parsing the timestamp; the COM members return the Guid and date as strings, or null when unset.
 */
using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.DocFlow.XmlSerializationDto;

namespace Jalmevo.Client.Api.Entity.DocFlow
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComDocFlowDocument))]
    public class DocFlowDocument : ComObjectSafety, IComDocFlowDocument, IDocFlowDocument
    {
        public DocFlowDocument(DocFlowDocumentDto doc)
        {
            // Without a Definition both identifiers stay null; with one, Identifiers must also be
            // present.
            if (doc.Definition != null)
            {
                ExternalIdentifier = doc.Definition.Identifiers.ExternalIdentifier;
                // InternalId is a non-nullable Guid in the DTO, so it always has a value whenever
                // a Definition exists.
                InternalId = doc.Definition.Identifiers.InternalId;
            }

            ReglamentCode = doc.ReglamentCode;
            TransactionCode = doc.TransactionCode;

            if (doc.DateTime != null)
            {
                // DateTime.Parse uses the current culture; text it cannot read throws
                // FormatException.
                DateTime = System.DateTime.Parse(doc.DateTime);
            }
        }

        /// <summary>
        /// Идентификатор документа, используемый отправителем
        /// </summary>
        public string ExternalIdentifier { get; private set; }

        /// <summary>
        /// Идентификатор документа, используемый инфраструктурой документооборота
        /// </summary>
        public Guid? InternalId { get; private set; }

        /// <summary>
        /// Регламентный код
        /// </summary>
        public string ReglamentCode { get; private set; }

        /// <summary>
        /// Номер транзакции
        /// </summary>
        public string TransactionCode { get; private set; }

        /// <summary>
        /// Дата и время
        /// </summary>
        public DateTime? DateTime { get; private set; }

        #region COM interop

        string IComDocFlowDocument.InternalId => InternalId?.ToString();

        /// <summary>
        /// Formatted with the current culture.
        /// </summary>
        string IComDocFlowDocument.DateTime => DateTime?.ToString();

        #endregion
    }
}
