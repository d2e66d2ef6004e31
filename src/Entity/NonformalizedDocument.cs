using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Неформализованный документ: произвольный файл (вложение) с карточкой документа
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IComNonformalizedDocument))]
	public class NonformalizedDocument : ComObjectSafety, IComNonformalizedDocument, IDocument
	{
		private DescriptionAdditionalParameter[] _additionalParameter;
		private List<string> _linkedDocuments;

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public NonformalizedDocument()
		{
			// Every collection starts empty, never null, so the Add methods' casts and validation
			// can rely on them.
			Type = DocumentType.Nonformalized;
			Sender = new Participant();
			Recipient = new ParticipantWithAgreement();
			CertificateForSign = new List<string>();
			Signatures = new List<byte[]>();
			LinkedDocuments = new List<string>();
			AdditionalParameter = new DescriptionAdditionalParameter[0];
		}

		/// <summary>
		/// Внешний идентификатор документа
		/// </summary>
		public string ExternalIdentifier { get; set; }

		/// <summary>
		/// Внутренний идентификатор документа
		/// </summary>
		public string InternalIdentifier { get; set; }

		/// <summary>
		/// Требуется ли ответная подпись
		/// </summary>
		public bool ResignRequired { get; set; }

		/// <summary>
		/// Вид документа (передаётся в карточке документа)
		/// </summary>
		public DocumentType Type { get; set; }

		/// <summary>
		/// Дата документа
		/// </summary>
		public DateTime? Date { get; set; }

		/// <summary>
		/// COM clients exchange the date as a string. Both directions go through ConverterUtils, so
		/// the accepted text is whatever GetDateFromString parses.
		/// </summary>
		string IComNonformalizedDocument.Date
		{
			get { return ConverterUtils.GetShortDateString(Date); }
			set { Date = ConverterUtils.GetDateFromString(value); }
		}

		/// <summary>
		/// Номер документа (параметр карточки "Номер")
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Сумма (параметр карточки "Сумма")
		/// </summary>
		public decimal Sum { get; set; }

		/// <summary>
		/// Получатель документа
		/// </summary>
		public ParticipantWithAgreement Recipient { get; set; }

		/// <summary>
		/// Отправитель документа
		/// </summary>
		public Participant Sender { get; set; }

		/// <summary>
		/// Explicit IDocument members return the same concrete Sender and Recipient objects through
		/// the interface types.
		/// </summary>
		IParticipant IDocument.Sender
		{
			get { return Sender; }
		}

		IParticipantWithAgreement IDocument.Recipient
		{
			get { return Recipient; }
		}

		/// <summary>
		/// Вложение: файл документа (основной образ в контейнере)
		/// </summary>
		public FileData Attachment { get; set; }

		/// <summary>
		/// Файл данных документа (при наличии)
		/// </summary>
		public FileData DataImage { get; set; }

		/// <summary>
		/// Содержимое вложения
		/// </summary>
		public byte[] Image
		{
			// Null when no attachment is set, rather than an empty array.
			get { return Attachment == null ? null : Attachment.Image; }
		}

		/// <summary>
		/// Thumbprint сертификата/ов пользователя, которым необходимо подписать документ
		/// </summary>
		public IEnumerable<string> CertificateForSign { get; private set; }

		/// <summary>
		/// Подписи документа
		/// </summary>
		public IEnumerable<byte[]> Signatures { get; private set; }

		/// <summary>
		/// Идентификатор документооборота
		/// </summary>
		public string DocFlowId { get; set; }

		/// <summary>
		/// Идентификаторы связанных документов
		/// </summary>
		public IEnumerable<string> LinkedDocuments
		{
			get { return _linkedDocuments; }
			// The setter copies into a new list, so later changes to the caller's sequence do not
			// show here. Null becomes an empty list.
			set { _linkedDocuments = value == null ? new List<string>() : value.ToList(); }
		}

		public DocumentContactInfo SenderContactInfo { get; set; }

		public DocumentContactInfo ReceiverContactInfo { get; set; }

		public Department Department { get; set; }

		/// <summary>
		/// Дополнительный номер операции в учетной системе, в рамках которой осуществляется документооборот.
		/// </summary>
		public string DealNumber { get; set; }

		public string Comment { get; set; }

		public string Subject { get; set; }

		/// <summary>
		/// Дополнительные параметры карточки документа (никогда не null)
		/// </summary>
		public DescriptionAdditionalParameter[] AdditionalParameter
		{
			get { return _additionalParameter; }
			// Null becomes an empty array, keeping the getter non-null.
			set { _additionalParameter = value ?? new DescriptionAdditionalParameter[0]; }
		}

		/// <summary>
		/// Добавляет thumbprint сертификата пользователя, которым необходимо подписать документ
		/// </summary>
		/// <param name="thumbprint">Thumbprint сертификата</param>
		public void AddCertificateForSign(string thumbprint)
		{
			// An empty thumbprint is refused too, though still with ArgumentNullException.
			// Duplicates are not checked, so the same thumbprint can be added twice.
			if (string.IsNullOrEmpty(thumbprint))
				throw new ArgumentNullException("thumbprint");
			((List<string>)CertificateForSign).Add(thumbprint);
		}

		/// <summary>
		/// Добавляет существующую подпись в данные документа
		/// </summary>
		/// <param name="signature">Подпись в бинарном виде</param>
		public void AddExistingSignature(byte[] signature)
		{
			// The cast expects Signatures to be the List created in the constructor; its setter is
			// private, so only this class can replace it.
			if (signature == null)
				throw new ArgumentNullException("signature");
			((List<byte[]>)Signatures).Add(signature);
		}

		/// <summary>
		/// Добавляет существующую подпись в данные документа
		/// </summary>
		/// <param name="filePath">Путь к файлу подписи</param>
		public void AddExistingSignature(string filePath)
		{
			// The whole file is read into memory; IO exceptions from File.ReadAllBytes reach the
			// caller unchanged.
			AddExistingSignature(File.ReadAllBytes(filePath));
		}

		/// <summary>
		/// Проверяет, можно ли передавать документ.
		/// </summary>
		/// <param name="errors">Массив ошибок, если метод вернул false.</param>
		public bool Validate(out string[] errors)
		{
			// errors is never null here. An empty array means the document may be sent.
			errors = PropertyValidator.Validate(this).ToArray();
			return !errors.Any();
		}
	}
}
