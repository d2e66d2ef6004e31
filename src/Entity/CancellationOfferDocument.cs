/*
 * Wraps a cancellation offer as a COM-visible document that can be built by hand or imported from
 * XML. ImportFromXmlBytes deserializes the bytes into the PRANNUL file model, lets
 * CancellationOfferConverter fill a new wrapper, and keeps the raw bytes as Image.
 * AddExistingSignature needs that Image, so ready-made signatures can only be attached after an
 * import. The certificate list and the signature list each accept at most one entry, and Validate
 * reports missing fields as messages instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Предложение об аннулировании
	/// Обертка вокруг <see cref="Jalmevo.Client.Api.Document.PRANNUL.Fajl"/>
	/// </summary>
	public class CancellationOfferDocument : ComObjectSafety, IDocument
	{
		/// <summary>
		/// Every collection starts as an empty concrete List, so the casts in AddCertificateForSign
		/// and AddExistingSignature succeed and Validate or Any never meet null.
		/// </summary>
		public CancellationOfferDocument()
		{
			Sender = new EdoParticipant();
			Recipient = new EdoParticipant();
			Signer = new SimpleSigner();
			InvoiceSignatures = new List<byte[]>();
			CertificateForSign = new List<string>();
			Signatures = new List<byte[]>();
			LinkedDocuments = new List<string>();
			AdditionalParameter = new DescriptionAdditionalParameter[0];
		}

		/// <summary>
		/// Версия передающей программы
		/// </summary>
		public string ProgramVersion { get; set; }

		/// <summary>
		/// Идентификатор файла предложения об аннулировании
		/// </summary>
		public string FileIdentifier { get; set; }

		/// <summary>
		/// Текст предложения об аннулировании
		/// </summary>
		public string Comment { get; set; }

		/// <summary>
		/// Имя аннулируемого файла
		/// </summary>
		public string CancellationFileName { get; set; }

		/// <summary>
		/// Участник документооборота, предлагающий аннулирование
		/// </summary>
		public EdoParticipant Sender { get; set; }

		/// <summary>
		/// Участник документооборота, которому направлено предложение
		/// </summary>
		public EdoParticipant Recipient { get; set; }

		/// <summary>
		/// Подписант предложения
		/// </summary>
		public SimpleSigner Signer { get; set; }

		/// <summary>
		/// Подписи аннулируемого файла
		/// </summary>
		public IEnumerable<byte[]> InvoiceSignatures { get; set; }

		public FileData DataImage { get; set; }

		public static CancellationOfferDocument ImportFromXmlBytes(byte[] data)
		{
			var fajl = Document.DocumentSerializer.Deserialize<Document.PRANNUL.Fajl>(data);
			var document = new CancellationOfferDocument();
			CancellationOfferConverter.Convert(document, fajl);
			// This is the only place Image is assigned, which is what AddExistingSignature checks
			// before accepting a signature.
			document.Image = data;
			return document;
		}

		#region IDocument Members

		public string ExternalIdentifier { get; set; }

		public string InternalIdentifier { get; set; }

		/// <summary>
		/// Always false, whatever the document's contents.
		/// </summary>
		public bool ResignRequired { get { return false; } }

		public DocumentType Type { get { return DocumentType.CancellationOffer; } }

		public DateTime? Date { get; set; }

		public string Number { get; set; }

		public IEnumerable<string> CertificateForSign { get; private set; }

		public IEnumerable<byte[]> Signatures { get; private set; }

		public byte[] Image { get; private set; }

		public string DocFlowId { get; set; }

		public IEnumerable<string> LinkedDocuments { get; set; }

		public DocumentContactInfo SenderContactInfo { get; set; }

		public DocumentContactInfo ReceiverContactInfo { get; set; }

		public Department Department { get; set; }

		public string DealNumber { get; set; }

		public string Subject { get; set; }

		public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

		/// <summary>
		/// Explicit implementations give IDocument its interface types while the public Sender and
		/// Recipient keep the concrete EdoParticipant type.
		/// </summary>
		IParticipant IDocument.Sender { get { return Sender; } }

		IParticipantWithAgreement IDocument.Recipient { get { return Recipient; } }

		public void AddCertificateForSign(string thumbprint)
		{
			// An empty thumbprint is rejected the same way as null.
			if (string.IsNullOrEmpty(thumbprint))
			{
				throw new ArgumentNullException(nameof(thumbprint));
			}
			// A second call throws even with a different thumbprint, so a signer can be added but
			// not replaced.
			if (CertificateForSign.Any())
			{
				throw new InvalidOperationException("Предложение об аннулировании может содержать только одного подписанта.");
			}
			((List<string>)CertificateForSign).Add(thumbprint);
		}

		public void AddExistingSignature(byte[] signature)
		{
			if (signature == null)
			{
				throw new ArgumentNullException(nameof(signature));
			}
			if (Image == null)
			{
				throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
			}
			// A second signature is refused here.
			if (Signatures.Any())
			{
				throw new InvalidOperationException("Предложение об аннулировании может содержать только одну подпись.");
			}
			((List<byte[]>)Signatures).Add(signature);
		}

		public bool Validate(out string[] errors)
		{
			var errorList = new List<string>();
			// The null-conditional makes a null Sender count as a missing identifier instead of
			// throwing.
			if (string.IsNullOrEmpty(Sender?.Identifier))
			{
				errorList.Add("Sender/Identifier: Поле \"Идентификатор участника документооборота\" обязательно для заполнения ");
			}
			if (string.IsNullOrEmpty(Recipient?.Identifier))
			{
				errorList.Add("Recipient/Identifier: Поле \"Идентификатор участника документооборота\" обязательно для заполнения ");
			}
			if (string.IsNullOrEmpty(CancellationFileName))
			{
				errorList.Add("CancellationFileName: Поле \"Имя аннулируемого файла\" обязательно для заполнения ");
			}
			// errors is never null; with only CancellationFileName empty it holds one message and
			// the method returns false, and with all three fields filled it is empty and the
			// method returns true.
			errors = errorList.ToArray();
			return !errors.Any();
		}

		#endregion
	}
}
