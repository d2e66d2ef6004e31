using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Converters.Converters502;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Document.FormalizedStatement;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Utils;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Формализованный документ, содержащий сведения об оказанных услугах (акт выполненных работ/сдачи-приемки/заказчика/приемки)
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IComFormalizedStatementDocument))]
	public class FormalizedStatementDocument : ComObjectSafety, IComFormalizedStatementDocument, IDocument
	{
		/// <summary>
		/// This value is carried over by FillDocument from the converted document.
		/// </summary>
		internal int WorksStartRowNumber;

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public FormalizedStatementDocument()
		{
			// Every nested part is created here, so COM clients can fill fields directly. The
			// internal setters keep outside code from replacing them.
			Operator = new EdxOperator();
			Vendor = new FormalizedDocumentDocflowParticipant();
			Customer = new FormalizedDocumentDocflowParticipantWithAgreement();
			Signer = new Signer();
			WorksDescription = new FormalizedStatementWorksDescription();
			WorkOfficialPerson = new WorkOfficialPerson();
			AdditionalInformation = new AdditionalInformation();
			// These must be List instances, because the Add methods cast them back to List.
			CertificateForSign = new List<string>();
			Signatures = new List<byte[]>();
			LinkedDocuments = new List<string>();
		    // This starts as an empty array rather than null, so enumerating a new document is
		    // safe.
		    AdditionalParameter = new DescriptionAdditionalParameter[0];
		}

		#region Поля, требующие заполнения при создании экземпляра класса, являющегося представлением документации

		#region 【A.24.0】набор данных
		/// <summary>
		/// Идентификатор файла информационного сообщения
		/// O 1, СимвольнаяСтрока(1-200)
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 200, PropertyName = "Идентификатор файла")]
		public string DocumentFileIdentifier { get; internal set; }
		#endregion

		#region 【A.33.1】ProgramFunction
		/// <summary>
		/// Данные оператора электронного документооборота
		/// </summary>
		public EdxOperator Operator { get; internal set; }
		#endregion

		#endregion

		#region Поля, уникальные для разных типов документов

		public string ExternalIdentifier { get; set; }
		public string InternalIdentifier { get; set; }
		bool IDocument.ResignRequired
		{
			// This document type always reports that it must be signed again.
			get { return true; }
		}

		/// <summary>
		/// Вид документа
		/// </summary>
		public DocumentType Type
		{
			get { return DocumentType.FormalizedStatementVendor; }
		}
		#endregion

		/// <summary>
		/// Дата заполнения
		/// O 1, Дата
		/// </summary>
		[Required("\"Дата формирования документа\"")]
		public DateTime? Date { get; set; }
		/// <summary>
		/// This is the COM string view of Date, converted both ways through ConverterUtils.
		/// </summary>
		string IComFormalizedStatementDocument.Date
		{
			get { return ConverterUtils.GetShortDateString(Date); }
			set { Date = ConverterUtils.GetDateFromString(value); }
		}

		/// <summary>
		/// Время формирования
		/// O, Время
		/// </summary>
		[Required("\"Время формирования документа\"")]
		public string DocumentTime { get; set; }

		/// <summary>
		/// Thumbprint сертификата/ов пользователя, которым необходимо подписать документ
		/// </summary>
		public IEnumerable<string> CertificateForSign { get; private set; }

		/// <summary>
		/// Подписи документа в Base64
		/// </summary>
		public IEnumerable<byte[]> Signatures { get; private set; }

		#region 【A.30.6】ТорговоеПредложение

		/// <summary>
		/// Порядковый номер или код (в пределах года)акта выполненных работ (сдачи-приемки/заказчика/приемки)
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер акта выполненных работ")]
		public string Number { get; set; }

		/// <summary>
		/// Проверяет, можно ли создавать xml-файл по объекту документа.
		/// <param name="errors">Массив ошибок, если метод вернул false.</param>
		/// <remarks>Если метод вернет false, при создании документа, появится исключение.</remarks>
		/// </summary>
		/// <returns></returns>
		public bool Validate(out string[] errors)
		{
			// The INN checks run before attribute validation. If both signer kinds are set with
			// empty INNs, the same message appears twice. A null Signer skips these checks.
			var errorList = new List<string>();
			if (Signer != null)
			{
				if (Signer.JuristicPerson != null && string.IsNullOrEmpty(Signer.JuristicPerson.Inn))
					errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
				if (Signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(Signer.IndividualEntrepreneur.Inn))
					errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
			}
			errorList.AddRange(PropertyValidator.Validate(this).ToArray());
			errors = errorList.ToArray();
			return !errors.Any();
		}

		/// <summary>
		/// Дата составления акта выполнения работ (сдачи-приемки/заказчика/приемки)
		/// O 1, Дата
		/// </summary>
		public DateTime? StatementDate { get; set; }
		/// <summary>
		/// This is the COM string view of StatementDate. It uses the same conversion as Date.
		/// </summary>
		string IComFormalizedStatementDocument.StatementDate
		{
			get { return ConverterUtils.GetShortDateString(StatementDate); }
			set { StatementDate = ConverterUtils.GetDateFromString(value); }
		}

		/// <summary>
		/// Порядковый номер (в пределах года):контракта;договора;соглашения;разовой сделки;разнарядки;лицензии на экспорт;лицензии на импорт;сертификата на ввоз;сертификата на вывоз
		///O 0-n, СимвольнаяСтрока(1-255)
		/// </summary>
		public string FirstDocumentNumber { get; set; }

		/// <summary>
		/// Данные об участнике документооборота, составившего документ
		/// </summary>
		public FormalizedDocumentDocflowParticipant Vendor { get; internal set; }

		/// <summary>
		/// Множество строк, содержащих описание порядковый номер строки, название, код товара, единицу измерения товара, количество товара, цену, сумму БП и пр
		/// </summary>
		public FormalizedStatementWorksDescription WorksDescription { get; internal set; }

		/// <summary>
		/// Данные об участнике документооборота, составившем извещение о получении
		/// </summary>
		public FormalizedDocumentDocflowParticipantWithAgreement Customer { get; internal set; }
		#endregion

		/// <summary>
		/// Версия программы, с помощью которой сформирован файл
		/// O 1, СимвольнаяСтрока(1-40)
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия программы, с помощью которой сформирован файл")]
		public string ProgramVersion { get; set; }

		/// <summary>
		/// Данные вложения
		/// </summary>
		public FileData DataImage { get; set; }

		/// <summary>
		/// Наименование хозяйственных операций, перечисляемых по строкам документа
		/// O 1, СимвольнаяСтрока(1-2000)
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Заголовок")]
		public string Title { get; set; }

		/// <summary>
		/// Краткое наименование сведений о лице, подписавшим акт выполнения работ (сдачу-приемку/заказчика/приемку)
		/// </summary>
		[Required("\"Данные подписанта документа\"")]
		public Signer Signer { get; internal set; }

		#region 【A.35.1】ИнформацияОПроизведеннойОперации
		/// <summary>
		/// Дополнительная информация
		/// </summary>
		public AdditionalInformation AdditionalInformation { get; set; }
		#endregion

        /// <summary>
        /// Сведения о должностном лице
        /// </summary>
	    public IWorkOfficialPerson WorkOfficialPerson { get; internal set; }

		/// <summary>
		/// Генерирует XML-представление документа в строку
		/// </summary>
		/// <returns></returns>
		public string ExportToXmlString()
		{
			// The XML model's encoding is used both for the writer and for decoding the buffer, so
			// the string matches the written bytes.
			var formalizedStatement = new FormalizedStatementConverter().Convert(this);
			using (var stream = new MemoryStream())
			{
				var encoding = ((IFileData)formalizedStatement).Encoding;
				using (var writer = new StreamWriter(stream, encoding))
				{
					new XmlSerializer(typeof(FormalizedStatement)).Serialize(writer, formalizedStatement);
					return encoding.GetString(stream.ToArray());
				}
			}
		}

		/// <summary>
		/// Инициализативет данные документа из XML-представления
		/// </summary>
		/// <param name="data">Бинарные данные</param>
		public static FormalizedStatementDocument ImportFromXmlBytes(byte[] data)
		{
			// The raw bytes are kept in Image. That is the precondition for AddExistingSignature.
			var document = FormalizedStatementConverterFasade.Convert(data);
			document.Image = data;
			return document;
		}

		/// <summary>
		/// Инициализативет данные документа из XML-представления
		/// </summary>
		/// <param name="xmlRepresentation">XML-представление</param>
		public void ImportFromXmlString(string xmlRepresentation)
		{
			using (var stringReader = new StringReader(xmlRepresentation))
			{
				var xmlSerializer = new XmlSerializer(typeof(FormalizedStatement));
				// A direct cast is used here, so an unexpected root type fails at this line rather
				// than later.
				var deserialized = (FormalizedStatement)xmlSerializer.Deserialize(stringReader);
				var formalizedDocument = new FormalizedStatementConverter().Convert(deserialized);
				FillDocument(formalizedDocument);
			}
		}

		/// <summary>
		/// This assigns references from the converted document. DataImage, CertificateForSign,
		/// Signatures, LinkedDocuments, DocFlowId, the contact infos, Department, DealNumber,
		/// Comment, Subject and AdditionalParameter keep their current values.
		/// </summary>
		private void FillDocument(FormalizedStatementDocument formalizedDocument)
		{
			AdditionalInformation = formalizedDocument.AdditionalInformation;
			DocumentFileIdentifier = formalizedDocument.DocumentFileIdentifier;
			ProgramVersion = formalizedDocument.ProgramVersion;
			Date = formalizedDocument.Date;
			DocumentTime = formalizedDocument.DocumentTime;
			StatementDate = formalizedDocument.StatementDate;
			Number = formalizedDocument.Number;
			FirstDocumentNumber = formalizedDocument.FirstDocumentNumber;
			WorksDescription = formalizedDocument.WorksDescription;
			WorkOfficialPerson = formalizedDocument.WorkOfficialPerson;
			ExternalIdentifier = formalizedDocument.ExternalIdentifier;
			InternalIdentifier = formalizedDocument.InternalIdentifier;
			Customer = formalizedDocument.Customer;
			Signer = formalizedDocument.Signer;
			Operator = formalizedDocument.Operator;
			Vendor = formalizedDocument.Vendor;
			Title = formalizedDocument.Title;
			// Image is replaced only when the source has one, so a string import keeps any
			// existing Image.
			if (formalizedDocument.Image != null)
				Image = formalizedDocument.Image;
			WorksStartRowNumber = formalizedDocument.WorksStartRowNumber;
		}

        /// <summary>
        /// Отправитель
        /// </summary>
        public IParticipant Sender
        {
            // The vendor is the sending side. Recipient maps to Customer.
            get { return Vendor; }
        }

        /// <summary>
        /// Получатель
        /// </summary>
        public IParticipantWithAgreement Recipient
        {
            get { return Customer; }
        }

        /// <summary>
        /// Добавляет thumbprint сертификата/ов пользователя, которым необходимо подписать документ
        /// </summary>
        /// <param name="thumbprint">Thumbprint сертификатов пользователя, которым нужно подписать документ</param>
        public void AddCertificateForSign(string thumbprint)
        {
            // An empty string is rejected like null. Only one signer is allowed, so a second
            // thumbprint throws.
            if (string.IsNullOrEmpty(thumbprint))
                throw new ArgumentNullException("thumbprint");
            if (CertificateForSign.Any())
                throw new InvalidOperationException("Акт выполненных работ может содержать только одного подписанта.");
            ((List<string>)CertificateForSign).Add(thumbprint);
        }

        /// <summary>
        /// Добавляет существующую подпись в данные документа
        /// </summary>
        /// <param name="filePath">Путь к файлу подписи</param>
        public void AddExistingSignature(string filePath)
        {
            AddExistingSignature(File.ReadAllBytes(filePath));
        }

        /// <summary>
        /// Инициализативет данные документа из XML-представления в файле
        /// </summary>
        /// <param name="filePath">Путь к файлу с XML-представлением</param>
        public void ImportFromXmlFile(string filePath)
        {
            // Importing from a file goes through the byte path, so Image is set and a signature
            // can follow.
            var document = ImportFromXmlBytes(File.ReadAllBytes(filePath));
            FillDocument(document);
        }

        /// <summary>
        /// Добавляет существующую подпись в данные документа
        /// </summary>
        /// <param name="signature">Подпись в бинарном виде</param>
        public void AddExistingSignature(byte[] signature)
        {
            // A signature requires an imported Image and can be added only once.
            if (signature == null)
                throw new ArgumentNullException("signature");
            if (Image == null)
                throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
            if (Signatures.Any())
                throw new InvalidOperationException("Акт выполненных работ может содержать только одну подпись.");
            ((List<byte[]>)Signatures).Add(signature);
        }

        public byte[] Image { get; internal set; }

        public string DocFlowId { get; set; }
         
        List<string> _linkedDocuments;
        public IEnumerable<string> LinkedDocuments
        {
            get { return _linkedDocuments; }
            // The setter copies into a new list, and a null value throws from ToList.
            set { _linkedDocuments = value.ToList(); }
        }

        ComListWrapper IComFormalizedStatementDocument.LinkedDocuments
        {
            // Each call wraps the same backing list in a new wrapper.
            get { return new ComListWrapper(_linkedDocuments); }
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
	    public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }
	}
}
