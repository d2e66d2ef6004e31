/*
 * Declares the customer-side title of a formalized consignment: who received and who accepted the
 * cargo, the warrant, the seller and payer, and a VendorTitle object referencing the other side's
 * document. Only Date and ProgramVersion are settable. Content is imported from an XML file, and
 * signing takes a thumbprint or a signature file.
 */
using Jalmevo.Client.Api.Entity;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedConsigmentCustomerTitleDocument
    {
        string Date { get; set; }
        Person CargoReceivedBy { get; }
        Person CargoAcceptedBy { get; }
        Warrant Warrant { get; }
        string ProgramVersion { get; set; }
        FormalizedDocumentDocflowParticipantWithAgreement Seller { get; }
        FormalizedDocumentDocflowParticipant Payer { get; }
        FormalizedConsigmentVendorTitleInfo VendorTitle { get; }
        EdxOperator Operator { get; }
        Signer Signer { get; }
        AdditionalInformation AdditionalInformation { get; }
        string DocumentDate { get; }
        string DocumentTime { get; }

        void ImportFromXmlFile(String _filePath);

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String _filePath);
    }
}
