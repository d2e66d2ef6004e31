/*
 * Declares a formalized trading document that combines seller information, a goods table and
 * delivery details with EDO sender and recipient, contact details and a deal number. It can be
 * validated, exported to an XML string and imported from an XML file. Signing takes a certificate
 * thumbprint or raw signature bytes, and certificates, signatures and a ResignRequired flag are
 * readable back.
 */
using Jalmevo.Client.Api.Entity;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedTradingDocument
    {
        IEnumerable<Byte[]> Signatures { get; }

        String Number { get; set; }

        Boolean Validate(out String[] errors);

        EdoParticipant Sender { get; set; }

        EdoParticipant Recipient { get; set; }

        void AddCertificateForSign(String thumbprint);

        /// <summary>
        /// Existing signatures are accepted only as bytes here; the invoice and consignment
        /// interfaces also take a file path.
        /// </summary>
        void AddExistingSignature(Byte[] signature);

        Byte[] Image { get; }

        String DocFlowId { get; set; }

        ComListWrapper LinkedDocuments { get; }

        DocumentContactInfo SenderContactInfo { get; set; }

        DocumentContactInfo ReceiverContactInfo { get; set; }

        String DealNumber { get; set; }

        String ExportToXmlString();

        String ExternalIdentifier { get; set; }

        String InternalIdentifier { get; set; }

        Boolean ResignRequired { get; }

        DocumentType Type { get; }

        /// <summary>
        /// Nullable, unlike DocumentCreationDateTime, so an unset date differs from a default
        /// value.
        /// </summary>
        DateTime? Date { get; set; }

        IEnumerable<String> CertificateForSign { get; }

        String FileIdentifier { get; set; }
        String ProgramVersion { get; set; }
        EdxOperator Operator { get; }
        DateTime DocumentCreationDateTime { get; set; }
        String WarrantDocument { get; set; }
        SellerInformation SellerInformation { get; set; }
        String EconomicSubjectName { get; set; }
        ComListWrapper Signers { get; }
        ConsigmentTable Table { get; set; }
        FormalizedTraidingInformationAboutDelivery InformationAboutDelivery { get; set; }
        FileData DataImage { get; set; }

        void ImportFromXmlFile(String filePath);
    }
}
