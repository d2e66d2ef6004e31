/*
 * Carries only the extra signatures for re-signing a non-formalized document through the IDocument
 * contract. It reports type ReceiveNotification, exposes no certificate list or Image, and every
 * XML import or export call throws. Signatures are appended with AddExistingSignature, and
 * Validate passes only once at least one is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
    public class NonFormalizedDocumentResign : ComObjectSafety, IDocument
    {
        public NonFormalizedDocumentResign()
        {
            // Signatures starts as a List so the cast in AddExistingSignature succeeds.
            Signatures = new List<Byte[]>();
        }

        string IDocument.ExternalIdentifier	{	get; set;}

        string IDocument.InternalIdentifier	{	get; set; }

        bool IDocument.ResignRequired { get { return false; } }

        DocumentType IDocument.Type { get { return DocumentType.ReceiveNotification; } }

        DateTime? IDocument.Date { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 1000)]
        string IDocument.Number { get; set; }

		public void AddCertificateForSign(string thumbprint)
		{
			// Adding a certificate always throws, because this document takes only ready
			// signatures.
			throw new InvalidOperationException("Для переподписи нельзя добавить сертификат");
		}

		/// <summary>
		/// Unlike the title documents, this accepts any number of signatures and does not need
		/// Image; only null input is rejected.
		/// </summary>
		public void AddExistingSignature(byte[] signature)
        {
            if (signature == null)
            {
                throw new ArgumentNullException("signature");
            }

			(((List<byte[]>)Signatures)).Add(signature);
		}

        IEnumerable<string> IDocument.CertificateForSign
        {
            get
            {
                // Returns null, not an empty sequence.
                return null;
            }
        }

        public IEnumerable<Byte[]> Signatures { get; set; }

        byte[] IDocument.Image { get { return null; } }

        public string DocFlowId { get; set; }

        public IEnumerable<String> LinkedDocuments { get; set; }


        public DocumentContactInfo SenderContactInfo { get; set; }

        public DocumentContactInfo ReceiverContactInfo { get; set; }

        public Department Department { get; set; }

        public bool Validate(out string[] errors)
        {
            var errorsList = new List<string>();
            // Example: a new instance has an empty Signatures list, so Validate returns false with
            // one message until a signature is added.
            if (!Signatures.Any())
            {
                errorsList.Add("не указана переподпись");
            }

            errors = errorsList.ToArray();
            return !errors.Any();
        }

		/// <summary>
		/// Each read creates a fresh empty participant, so values set on a returned object are not
		/// kept.
		/// </summary>
		public IParticipant Sender { get { return new Participant(); } }

		public IParticipantWithAgreement Recipient { get { return new ParticipantWithAgreement(); } }




		public string DealNumber { get; set; }

		public string ExportToXmlString()
		{
			throw new InvalidOperationException("Невозможно выгрузить неформализованный документ в xml");
		}

		public void ImportFromXmlString(string xml)
		{
			throw new InvalidOperationException("Невозможно импортировать неформализованный документ из xml");
		}

		public void ImportFromXmlFile(string filePath)
		{
			throw new InvalidOperationException("Загрузка из файла не поддерживается");
		}


		public string Comment
		{
			get;
			set;
		}

		public string Subject
		{
			get;
			set;
		}

		public DescriptionAdditionalParameter[] AdditionalParameter
		{
			get;
			set;
		}
	}
}
