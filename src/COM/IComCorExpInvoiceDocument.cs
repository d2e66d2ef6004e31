/*
 * Declares the dual COM contract for a correction invoice. Callers set identifiers, dates,
 * correction number and date, parties and product rows, import content from XML text or a file,
 * validate it and attach signatures. Signing works either by naming a certificate thumbprint or by
 * passing an existing signature as a file path or raw bytes. The read-only CertificateForSign and
 * Signatures sequences sit alongside these methods.
 */
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.Knd1115127;
using Jalmevo.Client.Api.Entity.ParticipiantInfo;
using Jalmevo.Client.Api.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComCorExpInvoiceDocument
    {
        void ImportFromXmlString(String xml);
        void ImportFromXmlFile(String filePath);
        String ExternalIdentifier { get; set; }

        String InternalIdentifier { get; set; }

        CorExpInvoiceDocumentFunctionType DocumentFunction { get; set; }

        Boolean ResignRequired { get; }

        DocumentType Type { get; }

        /// <summary>
        /// Nullable, so an unset document date stays distinct from a default DateTime, unlike the
        /// non-nullable DocumentCreationDateTime.
        /// </summary>
        DateTime? Date { get; set; }

        DateTime DocumentCreationDateTime { get; set; }

        IEnumerable<String> CertificateForSign { get; }

        IEnumerable<Byte[]> Signatures { get; }

        String Number { get; set; }

        String CurrencyCode { get; set; }

        String Name { get; set; }

        DateTime? CorrectionDate { get; set; }

        String CorrectionNumber { get; set; }

        /// <summary>
        /// Collections are exposed as get-only ComListWrapper properties, so the wrapper object
        /// itself cannot be swapped for another.
        /// </summary>
        ComListWrapper CorrectionSchFact { get; }

        EconomicLifeParticipiantInfo Seller { get; set; }

        EconomicLifeParticipiantInfo Buyer { get; set; }

        /// <summary>
        /// One call returns both the pass or fail Boolean and the errors array through the out
        /// parameter.
        /// </summary>
        Boolean Validate(out String[] errors);

        EdoParticipant Sender { get; set; }

        EdoParticipant Recipient { get; set; }

        ContentOfEconomicalActivity ContentOfEconomicalActivity { get; set; }

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String filePath);

        void AddExistingSignature(Byte[] signature);

        Byte[] Image { get; }

        FileData DataImage { get; set; }

        String DocFlowId { get; set; }

        ComListWrapper LinkedDocuments { get; }

        DocumentContactInfo SenderContactInfo { get; set; }

        DocumentContactInfo ReceiverContactInfo { get; set; }

        String DealNumber { get; set; }

        String FileIdentifier { get; set; }

        String ProgramVersion { get; set; }

        EdxOperator Operator { get; }

        String WarrantDocument { get; set; }

        String EconomicSubjectName { get; set; }

        ComListWrapper Signers { get; }

        AdditionalInformationInvoice AdditionalInformation { get; set; }

        AdditionalInfoAboutParticipantInfo AdditionalInfoAboutParticipantInfo { get; set; }

        String PoFaktHZh { get; set; }

        ComListWrapper Products { get; }

        /// <summary>
        /// Both totals use IComTotalDifference and are settable here, whereas the corrective
        /// invoice interface exposes them get-only.
        /// </summary>
        IComTotalDifference TotalIncrease { get; set; }

        IComTotalDifference TotalDecrease { get; set; }
    }
}
