/*
 * Declares a formalized statement as a dual COM interface, with vendor, customer, title, number,
 * date, time, works description, official person and signer. It can be exported to an XML string,
 * imported from an XML file and signed by thumbprint or an existing signature file. It exposes no
 * Validate method.
 */
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedStatementDocument
    {
        string DocumentFileIdentifier { get; }
        EdxOperator Operator { get; }

        string Date { get; set; }
        string Number { get; set; }
        string DocumentTime { get; set; }
        string FirstDocumentNumber { get; set; }
        FormalizedDocumentDocflowParticipant Vendor { get; }
        FormalizedDocumentDocflowParticipantWithAgreement Customer { get; }
        string ProgramVersion { get; set; }
        FileData DataImage { get; set; }
        string Title { get; set; }
        string ExternalIdentifier { get; set; }
        string InternalIdentifier { get; set; }
        /// <summary>
        /// Required yet get-only, so the signer instance cannot be assigned by callers.
        /// </summary>
        [Required("\"Данные подписанта документа\"")]
        Signer Signer { get; }
        /// <summary>
        /// Typed by interface here, whereas the work result document exposes the concrete
        /// WorkOfficialPerson.
        /// </summary>
        IWorkOfficialPerson WorkOfficialPerson { get; }
        FormalizedStatementWorksDescription WorksDescription { get; }
        AdditionalInformation AdditionalInformation { get; set; }
        String StatementDate { get; set; }

        void AddCertificateForSign(String thumbprint);

        void AddExistingSignature(String _filePath);

        void ImportFromXmlFile(String _filePath);
        String ExportToXmlString();

        ComListWrapper LinkedDocuments { get; }
    }
}
