// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): the document type names that
// a transport container's card carries. Only the values the SDK names.
namespace Jalmevo.TTC.Container.Entities
{
    public enum DefinitionTypeName
    {
        ExpInvoice,
        CorExpInvoice,
        ExpInvoiceAndPrimaryAccountingDocumentVendor,
        ExpInvoiceAndPrimaryAccountingDocumentCustomer,
        CorExpInvoiceAndPrimaryAccountingDocumentVendor,
        CorExpInvoiceAndPrimaryAccountingDocumentCustomer,
        PrimaryAccountingDocumentVendor,
        PrimaryAccountingDocumentCustomer,
        CorPrimaryAccountingDocumentVendor,
        CorPrimaryAccountingDocumentCustomer,
        FormalizedConsignmentVendor,
        FormalizedStatementVendor,
        FormalizedTradingVendor,
        FormalizedTradingCustomer,
        FormalizedWorkResultVendor,
        FormalizedWorkResultCustomer,
        ReceiveNotification,
        CancellationOfferCustomer,
        Ucd430,
        Ucd647,
        UcdRev216,
        UcdRev220,
        Ukco628,
        Ukco644,
        UkcoRev239,
        UkcoRev245,
        // Targets of the SDK's DocumentType [MapsTo] attributes (Extensions.GetDefinityionTypeName).
        FormalizedConsignmentCustomer,
        FormalizedStatementCustomer,
        SpecificationNotice,
        ErrorMessage,
        Pricat,
        ReplyPricat,
        Orders,
        Ordrsp,
        Desadv,
        Recadv,
        Nonformalized
    }
}
