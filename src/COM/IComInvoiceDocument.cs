/*
 * Dual COM interface for an invoice document, reachable from both late-bound (IDispatch) and
 * vtable clients. Callers set identifiers, dates, currency and totals, then check the document
 * with Validate, move it to and from XML as a string or a file, and attach signing certificates by
 * thumbprint or existing signatures by path. Lists such as Products, PaymentAndAccountDocuments
 * and LinkedDocuments are exposed as ComListWrapper rather than generic lists. Party blocks such
 * as Seller, Customer, Consignor, Consignee and Signer are get-only, so a caller cannot replace
 * them through this interface.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Документ Счет-фактура (Документ об отгрузке товаров (выполнении работ), передаче имущественных прав (документ об оказании услуг)) – форма ЭСФ006
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComInvoiceDocument
    {
        string ExternalIdentifier { get; set; }
        string InternalIdentifier { get; }
        string Date { get; set; }
        string Number { get; set; }

        ComListWrapper Products { get; }

        string InvoiceFileIdentifier { get; }
        InvoiceDocflowParticipant Seller { get; }
        Signer Signer { get; }
        InvoiceDocflowParticipant Customer { get; }
        ShipmentParticipant Consignor { get; }
        ShipmentParticipant Consignee { get; }
        string CorrectionDate { get; set; }
        string CorrectionNumber { get; set; }
        string CurrencyCode { get; set; }
        string TotalTaxes { get; set; }
        /// <summary>
        /// Only this total is a decimal; TotalTaxes and TotalAmountExcludingTaxes are kept as
        /// strings.
        /// </summary>
        decimal TotalAmountIncludingTaxes { get; set; }
        DocumentType Type { get; }

        ComListWrapper PaymentAndAccountDocuments { get; }

        string TotalAmountExcludingTaxes { get; set; }
        AdditionalInformationInvoice AdditionalInformationCollection { get; }

        AdditionalInformation AdditionalInformation { get; set; }
        FileData DataImage { get; set; }
        EdxOperator Operator { get; }
        string ProgramVersion { get; set; }

        /// <summary>
        /// Validate reports failures through an out string array rather than by throwing.
        /// </summary>
        bool Validate(out string[] _errors);

        string ExportToXmlString();

        void ImportFromXmlString(string _xmlRepresentation);


        void ImportFromXmlFile(string filePath);

        void AddCertificateForSign(string thumbprint);

        void AddExistingSignature(string _filePath);

        ComListWrapper LinkedDocuments { get; }
    }
}
