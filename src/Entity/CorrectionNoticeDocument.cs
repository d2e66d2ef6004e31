/*
 * Wraps a correction notice for API and COM callers. ImportFromXmlBytes parses raw XML through
 * CorrectionNotice.Deserialize and CorrectionNoticeConverter and keeps the input bytes in Image.
 * ExportToXmlString converts the wrapper back to the serializable model and writes it out. Image
 * is the state that gates signing: AddExistingSignature refuses to run until an import has set it.
 * The notice allows one signer certificate and one signature, and a second of either throws.
 * Validate checks only that the sender and recipient identifiers are filled, and importing from an
 * XML string is refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.CorrectionNotice;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Utils;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Уведомление об уточнении
    /// Обертка вокруг <see cref="Jalmevo.Client.Api.Document.CorrectionNotice.CorrectionNotice"/>
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComCorrectionNotice))]
    public class CorrectionNoticeDocument : IServiceDocument, IComCorrectionNotice, IDocument
    {
        public string DocumentFileIdentifier { get; internal set; }

        public string ProgramVersion { get; set; }

        /// <summary>
        /// Every reference property starts non-null. This lets Validate read Sender.Identifier and
        /// Recipient.Identifier without null checks, and lets the List casts in
        /// AddCertificateForSign and AddExistingSignature work on a fresh instance.
        /// </summary>
        public CorrectionNoticeDocument()
        {
            Sender = new Participant();
            Recipient = new ParticipantWithAgreement();
            CertificateForSign = new List<string>();
            Signatures = new List<byte[]>();
            ReceivedDocument = new ReceivedDocumentInfo();
            ReceivedFile = new ReceivedFileInfo();
            Signer = new SimpleSigner();
            AdditionalParameter = new DescriptionAdditionalParameter[0];
        }

        /// <summary>
        /// Both this and Type report CorrectionNotice, so the kind never depends on content.
        /// </summary>
        public DocumentType DocType => DocumentType.CorrectionNotice;

        public string Comment { get; set; }

        public string Subject { get; set; }

        public ReceivedFileInfo ReceivedFile { get; internal set; }

        public ReceivedDocumentInfo ReceivedDocument { get; internal set; }

        public SimpleSigner Signer { get; internal set; }

        /// <summary>
        /// Image is set to the input array itself rather than to a re-serialization.
        /// AddExistingSignature requires Image before it accepts a signature.
        /// </summary>
        public static CorrectionNoticeDocument ImportFromXmlBytes(byte[] data)
        {
            var result = CorrectionNoticeConverter.Convert(CorrectionNotice.Deserialize(data));

            result.Image = data;

            return result;
        }

        public string ExportToXmlString()
        {
            // Converts to the serializable model, writes it into memory with the encoding that
            // model reports through IFileData, and decodes the bytes with that same encoding, so
            // writing and reading use one encoding.
            var cn = CorrectionNoticeConverter.Convert(this);

            using (var stream = new MemoryStream())
            {
                var encoding = ((IFileData)cn).Encoding;
                using (var writer = new StreamWriter(stream, encoding))
                {
                    new XmlSerializer(typeof(CorrectionNotice)).Serialize(writer, cn);
                    return encoding.GetString(stream.ToArray());
                }
            }
        }

        public void ImportFromXmlString(string xml)
        {
            // This always throws; XML reaches this type only through ImportFromXmlBytes or
            // ImportFromXmlFile.
            throw new InvalidOperationException("Импорт из xml не поддерживается");
        }

        public string ExternalIdentifier { get; set; }

        public string InternalIdentifier { get; set; }

        /// <summary>
        /// A correction notice never asks the receiver to sign back, so this is fixed at false.
        /// </summary>
        public bool ResignRequired => false;

        public DocumentType Type => DocumentType.CorrectionNotice;

        /// <summary>
        /// Explicit implementation: the date can be reached only through IDocument, and no code in
        /// this class reads it.
        /// </summary>
        Nullable<DateTime> IDocument.Date { get; set; }

        public IEnumerable<string> CertificateForSign { get; private set; }

        public IEnumerable<byte[]> Signatures { get; private set; }

        public string Number { get; set; }

        public bool Validate(out string[] errors)
        {
            // Errors are collected, not thrown at the first one. For example, with both
            // identifiers empty, errors holds two entries and the result is false. Only emptiness
            // is checked, not format.
            var validationErrors = new List<string>();
            if (string.IsNullOrEmpty(Sender.Identifier))
            {
                validationErrors.Add("Sender/Identifier: Поле \"Идентификатор участника документооборота\" обязательно для заполнения ");
            }

            if (string.IsNullOrEmpty(Recipient.Identifier))
            {
                validationErrors.Add("Recipient/Identifier: Поле \"Идентификатор участника документооборота\" обязательно для заполнения ");
            }

            errors = validationErrors.ToArray();
            return !errors.Any();
        }

        public IParticipant Sender { get; internal set; }

        public IParticipantWithAgreement Recipient { get; internal set; }

        public void AddCertificateForSign(string thumbprint)
        {
            // Only one thumbprint is allowed: the first call adds it, and any later call throws,
            // even with the same thumbprint. The cast to List relies on CertificateForSign still
            // holding a List.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentNullException(nameof(thumbprint));
            }
            if (CertificateForSign.Any())
            {
                throw new InvalidOperationException("Уведомление об уточнении может содержать только одного подписанта.");
            }
            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        public void AddExistingSignature(string _filePath)
        {
            // Reads the whole file as raw signature bytes and passes them through the same checks
            // as the byte overload.
            AddExistingSignature(File.ReadAllBytes(_filePath));
        }

        public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
            {
                throw new ArgumentNullException(nameof(signature));
            }
            // The signature must relate to bytes this object holds, so a notice built in code
            // without an import is rejected. The one-signature cap below matches the
            // single-certificate rule in AddCertificateForSign.
            if (Image == null)
            {
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            }
            if (Signatures.Any())
            {
                throw new InvalidOperationException("Уведомление об уточнении может содержать только одну подпись.");
            }
            ((List<byte[]>)Signatures).Add(signature);
        }

        public byte[] Image { get; internal set; }

        public string DocFlowId { get; set; }

        public IEnumerable<string> LinkedDocuments { get; set; }

        public DocumentContactInfo SenderContactInfo { get; set; }

        public DocumentContactInfo ReceiverContactInfo { get; set; }

        public Department Department { get; set; }

        public string DealNumber { get; set; }

        public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

        public void ImportFromXmlFile(string filePath)
        {
            // Parses into a temporary instance and copies its values onto this one, so a caller
            // can import into an object it already holds. The parsed Image is the file's bytes and
            // is never null here, so AddExistingSignature works after this call.
            var data = CorrectionNoticeDocument.ImportFromXmlBytes(File.ReadAllBytes(filePath));

            Comment = data.Comment;
            DocumentFileIdentifier = data.DocumentFileIdentifier;
            CertificateForSign = data.CertificateForSign;
            ExternalIdentifier = data.ExternalIdentifier;
            InternalIdentifier = data.InternalIdentifier;
            Recipient = data.Recipient;
            Sender = data.Sender;
            ReceivedFile = data.ReceivedFile;
            ReceivedDocument = data.ReceivedDocument;
            Signer = data.Signer;
            ProgramVersion = data.ProgramVersion;

            if (data.Image != null)
            {
                Image = data.Image;
            }
        }
    }
}
