/*
 * Dual COM view of a non-formalized document: sender, recipient and an attached file, with
 * identifiers, date, number and sum, plus validation and signing methods. Unlike the invoice
 * interfaces, Type and InternalIdentifier are settable here.
 */
using Jalmevo.Client.Api.Entity;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Неформализованный документ
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComNonformalizedDocument
    {
        string ExternalIdentifier { get; set; }
        string InternalIdentifier { get; set; }
        bool ResignRequired { get; set; }

        DocumentType Type { get; set; }

        string Date { get; set; }
        string Number { get; set; }

        /// <summary>
        /// Recipient, Sender and Attachment each carry a Required attribute whose argument is the
        /// quoted field name; DataImage carries none.
        /// </summary>
        [Required("\"Данные получателя документа\"")]
        ParticipantWithAgreement Recipient { get; set; }

        [Required("\"Данные отправителя документа\"")]
        Participant Sender { get; set; }

        [Required("\"Вложение\"")]
        FileData Attachment { get; set; }
        FileData DataImage { get; set; }
        decimal Sum { get; set; }

        bool Validate(out string[] _errors);

        void AddCertificateForSign(string thumbprint);

        void AddExistingSignature(string _filePath);

    }
}
