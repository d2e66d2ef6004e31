/*
 * Declares the customer-side title of a formalized statement: vendor and customer, a VendorTitle
 * reference to the other side's document, warrant, official person, claims and signer. Only Date,
 * Claims and ProgramVersion are settable. Content is imported from an XML file, and signing takes
 * a thumbprint or a signature file.
 */
using Jalmevo.Client.Api.Entity;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedStatementCustomerTitleDocument
    {
        string DocumentFileIdentifier { get; }
        FormalizedDocumentDocflowParticipantWithAgreement Vendor { get; }
        FormalizedDocumentDocflowParticipant Customer { get; }
        FormalizedStatementVendorTitleInfo VendorTitle { get; }
        string Date { get; set; }
        string DocumentDate { get; }
        string DocumentTime { get; }
        Warrant Warrant { get; }
        Person OfficialPerson { get; }

        string Claims { get; set; }
        EdxOperator Operator { get; }
        AdditionalInformation AdditionalInformation { get; }
        Signer Signer { get; }
        string ProgramVersion { get; set; }

        void ImportFromXmlFile(String filePath);

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String _filePath);
    }
}
