/*
 * Declares the dual COM contract for an invoice with seller, buyer, consignor, consignee, EDO
 * sender and recipient, product rows, totals and signers. Content can be set field by field,
 * imported from an XML string or file, exported to an XML string and checked with Validate.
 * Signing takes either a certificate thumbprint or an existing signature given as a file path or
 * byte array.
 */
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComExpInvoiceDocument
    {
        string Date { get; set; }
        DateTime DocumentCreationDateTime { get; set; }
        string ExternalIdentifier { get; set; }
        string InternalIdentifier { get; }
        string Number { get; set; }
        ComListWrapper Products { get; }
        string FileIdentifier { get; set; }
        /// <summary>
        /// Consignor uses a shipment-specific participant type, unlike the other parties, and like
        /// Consignee it is get-only.
        /// </summary>
        EconomicLifeParticipianShipmentInfo Consignor { get; }
        EconomicLifeParticipiantInfo Consignee { get; }
        string CorrectionDate { get; set; }
        string CorrectionNumber { get; set; }
        EconomicLifeParticipiantInfo Seller { get; set; }
        EdoParticipant Sender { get; set; }
        EdoParticipant Recipient { get; set; }
        EconomicLifeParticipiantInfo Buyer { get; set; }
        string CurrencyCode { get; set; }
        string TotalTaxes { get; set; }
        /// <summary>
        /// Nullable, so weight may be absent. TotalAmountIncludingTaxes is a non-nullable decimal,
        /// while TotalTaxes and the tax-exclusive total are strings.
        /// </summary>
        decimal? TotalWeight { get; set; }
        ComListWrapper Signers { get; }
        ExpInvoiceDocumentFunctionType ExpInvoiceDocumentFunction { get; set; }
        ContentOfFactsOfEconomicLife ContentOfFactsOfEconomicLife { get; set; }
        decimal TotalAmountIncludingTaxes { get; set; }
        DocumentType Type { get; }
        /// <summary>
        /// Exposed as a concrete List rather than a ComListWrapper, unlike Products and Signers.
        /// </summary>
        List<PaymentAndAccountDocument> PaymentAndAccountDocuments { get; }
        AdditionalInfoAboutParticipantInfo AdditionalInfoAboutParticipantInfo { get; set; }
        string TotalAmountExcludingTaxes { get; set; }
        AdditionalInformationInvoice AdditionalInformation { get; set; }
        string Name { get; set; }
        FileData DataImage { get; set; }
        EdxOperator Operator { get; }
        string WarrantDocument { get; set; }
        string EconomicSubjectName { get; set; }
        string ProgramVersion { get; set; }
        Boolean Validate(out String[] errors);
        string ExportToXmlString();
        void ImportFromXmlString(String xmlRepresentation);
        void ImportFromXmlFile(String filePath);

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String filePath);

        void AddExistingSignature(Byte[] signature);


        /// <summary>
        ///     Включение в комплект передачи прочих документов 
        /// </summary>
        ComListWrapper LinkedDocuments { get; }
    }
}
