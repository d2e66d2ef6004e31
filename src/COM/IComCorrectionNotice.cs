/*
 * Declares a dual COM notice that carries a comment about a received file and document. The
 * sender, recipient and single signer are fixed get-only objects. Content can be imported from an
 * XML file and exported as an XML string, and signing takes a thumbprint or an existing signature
 * from a file or bytes.
 */
using Jalmevo.Client.Api.Entity;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComCorrectionNotice
    {
        String DocumentFileIdentifier { get; }
        String ProgramVersion { get; set; }

        void ImportFromXmlFile(String filePath);

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String _filePath);

        String Comment { get; set; }

        ReceivedFileInfo ReceivedFile { get; }

        ReceivedDocumentInfo ReceivedDocument { get; }

        SimpleSigner Signer { get; }

        String ExportToXmlString();

        String ExternalIdentifier { get; set; }

        String InternalIdentifier { get; set; }

        IParticipant Sender { get; }

        IParticipantWithAgreement Recipient { get; }

        void AddExistingSignature(Byte[] signature);
    }
}
