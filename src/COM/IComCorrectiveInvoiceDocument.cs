/*
 * Declares the dual COM contract for a corrective invoice. It refers to earlier invoices and their
 * corrections by number and date, lists corrected products and exposes increase and decrease
 * totals. Dates and numbers are plain strings. The document can be imported from and exported to
 * XML, validated, and signed by thumbprint or by an existing signature file.
 */
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115131;
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComCorrectiveInvoiceDocument
    {
        String InvoiceFileIdentifier { get; }

        EdxOperator Operator { get; }

        /// <summary>
        /// All dates here are strings, unlike the DateTime? dates of IComCorExpInvoiceDocument, so
        /// their text format is left to the implementation.
        /// </summary>
        string Date { get; set; }

        string Number { get; set; }

        string RelatedInvoiceNumber { get; set; }

        string RelatedInvoiceDate { get; set; }

        string CurrencyCode { get; set; }

        string RelatedInvoiceCorrectionDate { get; set; }

        string RelatedInvoiceCorrectionNumber { get; set; }

        string CorrectionDate { get; set; }

        string CorrectionNumber { get; set; }

        ComListWrapper RelatedInvoices { get; }

        InvoiceDocflowParticipant Seller { get; }

        InvoiceDocflowParticipant Customer { get; }

        ComListWrapper Products { get; }

        /// <summary>
        /// Get-only here, unlike in IComCorExpInvoiceDocument, so the difference objects cannot be
        /// replaced.
        /// </summary>
        IComTotalDifference TotalIncrease { get; }

        IComTotalDifference TotalDecrease { get; }

        AdditionalInformation AdditionalInformation { get; set; }

        AdditionalInformationCorrectiveInvoice AdditionalInformationCollection { get; set; }

        FileData DataImage { get; set; }

        Signer Signer { get; }

        String ExternalIdentifier { get; set; }

        String InternalIdentifier { get; }

        Boolean Validate(out String[] _errors);

        String ExportToXmlString();

        void ImportFromXmlString(String _xmlRepresentation);

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String _filePath);

        void ImportFromXmlFile(String _filePath);

        ComListWrapper LinkedDocuments { get; }
    }
}
