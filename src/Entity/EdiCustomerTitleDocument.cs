/*
 * Exposes, through ICustomerTitle, the DocumentType passed to its constructor. The value sits in a
 * readonly field, so it cannot change after construction, and no check limits which type a caller
 * passes.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters.EDI;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    public class EdiCustomerTitleDocument : ICustomerTitle
    {
        private readonly DocumentType _documentType;

        public EdiCustomerTitleDocument(DocumentType documentType)
        {
            _documentType = documentType;
        }

        /// <summary>
        /// Тип документа
        /// </summary>
        public DocumentType DocumentType => _documentType;
    }
}
