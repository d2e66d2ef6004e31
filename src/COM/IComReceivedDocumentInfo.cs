/*
 * COM view identifying a received document by name and by invoice number and date. It holds
 * separate number and date pairs for the invoice's correction, for the corrective invoice and for
 * that invoice's correction, all as plain settable strings.
 */
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComReceivedDocumentInfo
    {
        string ReceivedDocumentName { get; set; }
        string InvoiceNumber { get; set; }
        string InvoiceDate { get; set; }
        string InvoiceCorrectionNumber { get; set; }
        string InvoiceCorrectionDate { get; set; }
        string CorrectiveInvoiceNumber { get; set; }
        string CorrectiveInvoiceDate { get; set; }
        string CorrectiveInvoiceCorrectionNumber { get; set; }
        string CorrectiveInvoiceCorrectionDate { get; set; }
    }
}
