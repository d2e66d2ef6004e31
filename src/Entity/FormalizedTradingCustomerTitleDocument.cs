/*
 * Models the buyer's title of a formalized trading document and moves it to and from XML. Import
 * deserializes text or bytes into the generated title type, and a converter copies the result onto
 * this object; export runs the converter the other way and then serializes. Signing state lives in
 * two private-set lists that hold at most one certificate thumbprint and one existing signature,
 * and adding a signature needs the raw bytes that ImportFromXmlBytes keeps in Image. Validate
 * combines a manual INN check on signers with the attribute-driven property validator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
	public class FormalizedTradingCustomerTitleDocument : ICustomerTitle, IDocument
	{
		/// <summary>
		/// Collections and nested blocks are created here, which is why the casts back to List in
		/// the add methods hold. DocumentDateTime starts at the local time of construction, and
		/// AdditionalParameter starts as an empty array rather than null.
		/// </summary>
		public FormalizedTradingCustomerTitleDocument()
		{
			Warrant = new Warrant();
			CertificateForSign = new List<String>();
			Signatures = new List<byte[]>();
			Operator = new EdxOperator();
			DocumentDateTime = DateTime.Now;
			AdditionalInformation = new AdditionalInformation();
			Signers = new List<SignerWithRights>();
			VendorTitle = new FormalizedConsigmentVendorTitleInfo();
			AdditionalParameter = new DescriptionAdditionalParameter[0];
			_sender = new EdoParticipant();
			_recipient = new EdoParticipant();
		}

		public Warrant Warrant { get; internal set; }

		[Validation.RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
		public string ProgramVersion { get; set; }

		public string DocumentFileIdentifier { get; internal set; }

		public EdxOperator Operator { get; private set; }

		[Validation.Required("\"Данные подписанта документа\"")]
		public List<SignerWithRights> Signers { get; set; }

		public AdditionalInformation AdditionalInformation { get; private set; }

		public DateTime DocumentDateTime { get; internal set; }

		public void ImportFromXmlFile(string filePath)
		{
			// Reads the whole file with the serializer's default encoding before parsing. Unlike
			// ImportFromXmlBytes, this path does not set Image, so AddExistingSignature still
			// refuses afterwards.
			ImportFromXmlString(System.IO.File.ReadAllText(filePath, Document.DocumentSerializer.DefaultEncoding));
		}

		public string ExportToXmlString()
		{
			// The converter first builds the serializable title from this object's properties, and
			// the serializer then writes it out.
			return Document.DocumentSerializer.SerializeObject<Document.FormalizedTradingCustomerTitle.FormalizedTradingCustomerTitle>(Converters.FormalizedTradingCustomerTitleConverter.Convert(this), null);
		}

		public void ImportFromXmlString(string xml)
		{
			var result = Document.DocumentSerializer.Deserialize<Document.FormalizedTradingCustomerTitle.FormalizedTradingCustomerTitle>(xml);
			// Deserializes into the generated title type, then the converter copies those values
			// onto this existing instance.
			Converters.FormalizedTradingCustomerTitleConverter.Convert(this, result);
		}

		public DocumentType DocumentType
		{
			get { return DocumentType.FormalizedTradingCustomer; }
		}

		public string ExternalIdentifier { get; set; }

		public string InternalIdentifier { get; set; }

		public bool ResignRequired { get { return false; } }

		public DocumentType Type
		{
			get { return DocumentType.FormalizedTradingCustomer; }
		}

		public DateTime? Date { get; set; }

		public IEnumerable<String> CertificateForSign { get; private set; }

		public IEnumerable<Byte[]> Signatures { get; private set; }

		public string Number { get; set; }
	
		/// <summary>
		/// Example: with two signers, where one is a juristic person with an empty INN and the
		/// other an entrepreneur with an INN, one INN message is added, and the property
		/// validator's messages follow it. A signer whose juristic and entrepreneur parts both lack
		/// an INN adds the same message twice. The method returns true only when the combined list
		/// is empty.
		/// </summary>
		public bool Validate(out string[] errors)
		{
			List<String> errorsList = new List<String>();

			if (this.Signers != null && this.Signers.Any())
			{
				foreach (var signer in this.Signers)
				{
					if (signer.JuristicPerson != null && string.IsNullOrEmpty(signer.JuristicPerson.Inn))
					{
						errorsList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
					}
					if (signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(signer.IndividualEntrepreneur.Inn))
					{
						errorsList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
					}
				}
			}
			errorsList.AddRange(Validation.PropertyValidator.Validate(this).ToArray());
			errors = errorsList.ToArray();
			return !errors.Any();
		}

		public void AddCertificateForSign(String thumbprint)
		{
			if (String.IsNullOrEmpty(thumbprint))
			{
				throw new ArgumentNullException("thumbprint");
			}
			// A second thumbprint throws, so at most one is held. The cast below holds because the
			// constructor assigns a List and the setter is private.
			if (CertificateForSign.Any())
			{
				throw new InvalidOperationException("Титул покупателя может содержать только одного подписанта.");
			}
			((List<String>)CertificateForSign).Add(thumbprint);
		}

		public void AddExistingSignature(string filePath)
		{
			AddExistingSignature(System.IO.File.ReadAllBytes(filePath));
		}

		public void AddExistingSignature(byte[] signature)
		{
			if (signature == null)
			{
				throw new ArgumentNullException("signature");
			}
			// ImportFromXmlBytes fills Image, so a signature can be attached only to a document
			// loaded from bytes. A second signature also throws.
			if (Image == null)
			{
				throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
			}
			if (Signatures.Any())
			{
				throw new InvalidOperationException("Титул покупателя может содержать только одну подпись.");
			}
			(((List<byte[]>)Signatures)).Add(signature);
		}

		public byte[] Image { get; internal set; }

		public string DocFlowId { get; set; }

		public IEnumerable<String> LinkedDocuments { get; set; }


		public DocumentContactInfo SenderContactInfo { get; set; }

		public DocumentContactInfo ReceiverContactInfo { get; set; }

		public Department Department { get; set; }

		IParticipant IDocument.Sender { get { return Sender; } }
		IParticipantWithAgreement IDocument.Recipient { get { return Recipient; } }

		IParticipant _sender;
		[Validation.ManualValidation]
		public EdoParticipant Sender
		{
			// The cast holds because the constructor and the setter store only EdoParticipant
			// values.
			get { return (EdoParticipant)_sender; }
			set {
				// A null value fails the type test, so assigning null keeps the previous
				// participant instead of clearing it.
				if (value is IParticipant)
					_sender = value;
			}
		}

		IParticipantWithAgreement _recipient;
		[Validation.ManualValidation]
		public EdoParticipant Recipient
		{
			get { return (EdoParticipant)_recipient; }
			set { 
				if (value is IParticipantWithAgreement)
					_recipient = value;
			}
		}

		public string DealNumber { get; set; }
		/// <summary>
		/// Builds a new document from the bytes and stores the same array reference in Image, which
		/// AddExistingSignature requires.
		/// </summary>
		public static FormalizedTradingCustomerTitleDocument ImportFromXmlBytes(byte[] data)
		{
			var result = Document.DocumentSerializer.Deserialize<Document.FormalizedTradingCustomerTitle.FormalizedTradingCustomerTitle>(data,null);
			var  doc = new FormalizedTradingCustomerTitleDocument();
			Converters.FormalizedTradingCustomerTitleConverter.Convert(doc, result);
			doc.Image = data;
			return doc;
		}

		[Validation.Required("\"Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)\"")]
		[Validation.RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя файла обмена счета-фактуры (информации продавца)")]
		public string EconomicSubjectName { get; set; }

		[Validation.RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем  информации покупателя")]
		public string WarrantDocument { get; set; }

		[Validation.Required("Электронная подпись файла информации продавца")]
		public string[] VendorTitleSignature { get; set; }

		[Validation.Required("Cведения о принятии товара (получении груза)")]
		public InformationAboutAcceptance InformationAboutAcceptance { get; set; }

		[Validation.Required("\"Сведения о первичном документе\"")]
		public FormalizedConsigmentVendorTitleInfo VendorTitle { get; set; }

		public FileData DataImage { get; set; }

		public string Comment { get; set; }

		public string Subject { get; set; }

		public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

		public Document.FormalizedTradingCustomerTitle.FajlVersForm FormVersion { get; set; }
	}
}
