using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Converters.Converters502;
using Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{

	/// <summary>
	/// Титул покупателя, сформированный на основе формализованного документа.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IComFormalizedConsigmentCustomerTitleDocument))]
	public class FormalizedConsigmentCustomerTitleDocument : 
		IComFormalizedConsigmentCustomerTitleDocument, ICustomerTitle, IDocument
	{
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public FormalizedConsigmentCustomerTitleDocument()
		{
			// Every reference property starts non-null so that Validate, Sender and Recipient can
			// be read on a fresh object. CertificateForSign and Signatures must be List instances
			// because AddCertificateForSign and AddExistingSignature cast them back to List to
			// append. Date is left null and must be set by the caller.
			CargoAcceptedBy = new Person();
			CargoReceivedBy = new Person();
			Warrant = new Warrant();
			CertificateForSign = new List<string>();
			Signatures = new List<byte[]>();
			Operator = new EdxOperator();
			Seller = new FormalizedDocumentDocflowParticipantWithAgreement();
			Payer = new FormalizedDocumentDocflowParticipant();
			// DocumentDateTime is local time taken at construction; an import replaces it through
			// Fill.
			DocumentDateTime = DateTime.Now;
			VendorTitle = new FormalizedConsigmentVendorTitleInfo();
			AdditionalInformation = new AdditionalInformation();
			Signer = new Signer();
			// An empty array rather than null, so callers can enumerate AdditionalParameter
			// without a null check.
			AdditionalParameter = new DescriptionAdditionalParameter[0];
		}

		/// <summary>
		/// Свойство содержит дату титула покупателя.
		/// Обязательность поля - Обязательно.
		/// </summary>
		[Required("\"Дата получения груза\"")]
		public DateTime? Date { get; set; }
		/// <summary>
		/// COM view of Date as a string. Formatting and parsing both go through ConverterUtils, so
		/// both directions use one format.
		/// </summary>
		string IComFormalizedConsigmentCustomerTitleDocument.Date {
			get {
				return ConverterUtils.GetShortDateString(Date);
			}
			set {
				Date = ConverterUtils.GetDateFromString(value);
			}
		}

		/// <summary>
		/// Лица, ответственные за правильность отгрузки товаров (работ, услуг).
		/// </summary>
		public Person CargoReceivedBy { get; internal set; }

		/// <summary>
		/// Иные лица (с указанием должности и инициалов, фамилии).
		/// </summary>
		public Person CargoAcceptedBy { get; internal set; }

		/// <summary>
		/// Лица, имеющие право подписи (доверенность).
		/// </summary>
		public Warrant Warrant { get; internal set; }

		/// <summary>
		/// Название и версия передающей программы.
		/// Обязательность поля - Обязательно.
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
		public String ProgramVersion { get; set; }

		/// <summary>
		/// Уникальный идентификатор файла документа.
		/// Обязательность поля - Обязательно.
		/// Поле доступно только для чтения.
		/// </summary>
		public String DocumentFileIdentifier { get; internal set; }

		/// <summary>
		/// Данные продавца.
		/// Обязательность поля - Обязательно.
		/// </summary>
		[Required("\"Данные продавца\"")]
		public FormalizedDocumentDocflowParticipantWithAgreement Seller { get; private set; }

		/// <summary>
		/// Данные покупателя.
		/// Обязательность поля - Обязательно.
		/// </summary>
		[Required("\"Данные покупателя\"")]
		public FormalizedDocumentDocflowParticipant Payer { get; private set; }

		/// <summary>
		/// Сведения о первичном документе.
		/// Обязательность поля - Обязательно.
		/// </summary>
		[Required("\"Сведения о первичном документе\"")]
		public FormalizedConsigmentVendorTitleInfo VendorTitle { get; private set; }

		/// <summary>
		/// Оператор электронного документооборота.
		/// Обязательность поля - Если у Поставщика товаров или Грузоотправителя.
		/// </summary>
		public EdxOperator Operator { get; private set; }

		/// <summary>
		/// Данные подписавшего документ.
		/// </summary>
		[Required("\"Данные подписанта документа\"")]
		public Signer Signer { get; private set; }

		/// <summary>
		/// Дополнительные сведения.
		/// Обязательность поля - Не обязательно.
		/// </summary>
		public AdditionalInformation AdditionalInformation { get; private set; }

		/// <summary>
		/// Свойство содержит дату формирования документа.
		/// </summary>
		public DateTime DocumentDateTime { get; internal set; }
		/// <summary>
		/// Read-only COM view with only the date part of DocumentDateTime; DocumentTime exposes the
		/// time part.
		/// </summary>
		String IComFormalizedConsigmentCustomerTitleDocument.DocumentDate {
			get {
				return ConverterUtils.GetShortDateString(DocumentDateTime);
			}
		}

		String IComFormalizedConsigmentCustomerTitleDocument.DocumentTime {
			get {
				return ConverterUtils.GetShortTimeString(DocumentDateTime);
			}
		}

		/// <summary>
		/// Произвести импорт данных из ФР титула покупателя в xml-файле.
		/// </summary>
		/// <param name="filePath">Путь к xml-файлу</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="filePath"/> == null</exception>
		/// <exception cref="FileNotFoundException">Если по заданному <paramref name="filePath"/> файл не найден</exception>
		/// <exception cref="ArgumentException">Параметр <paramref name="filePath"/> содержит пустую строку</exception>
		/// <exception cref="RestrictedAccessToFileExceptionWrapper">Нет доступа к файлу по заданному пути</exception>
		/// <exception cref="PathTooLongExceptionWrapper">Слишком длинный путь к файлу</exception>
		/// <exception cref="NotSupportedExceptionWrapper">Путь имеет недопустимый формат</exception>
		/// <exception cref="ObjectDisposedExceptionWrapper">Объект освобожден от занимаемых ресурсов</exception>
		/// <exception cref="InvalidOperationExceptionWrapper">Объект находится в состоянии, в котором выполнение операций невозможно.</exception>
		/// <exception cref="IOExceptionWrapper">Ошибка при вводе-выводе</exception>
		public void ImportFromXmlFile(string filePath)
		{
			// The file is read whole into memory. ImportFromXmlBytes keeps the raw bytes in Image,
			// and Fill carries them over, which later allows AddExistingSignature on this object.
			Fill(ImportFromXmlBytes(File.ReadAllBytes(filePath)));
		}

		/// <summary>
		/// Произвести импорт данных из ФР титула покупателя в XML-представлении.
		/// </summary>
		/// <param name="xmlRepresentation">XML-представление</param>
		public void ImportFromXmlString(string xmlRepresentation)
		{
			// This path does not store the input text as Image. Fill keeps the current Image when
			// the converted document has none.
			using (var stringReader = new StringReader(xmlRepresentation))
			{
				// XmlSerializer throws InvalidOperationException when the text is not a valid
				// document of this schema type.
				var deserialized = (FormalizedConsigmentCustomerTitle)new XmlSerializer(typeof(FormalizedConsigmentCustomerTitle)).Deserialize(stringReader);
				Fill(FormalizedConsigmentCustomerTitleConverter.Convert(deserialized));
			}
		}

		/// <summary>
		/// Replaces this object's state member by member with the values of another document. The
		/// Signatures and CertificateForSign sequences taken from it must be List instances, or the
		/// later append calls throw InvalidCastException.
		/// </summary>
		private void Fill(FormalizedConsigmentCustomerTitleDocument formalizedConsigmentDocument)
		{
			ExternalIdentifier = formalizedConsigmentDocument.ExternalIdentifier;
			InternalIdentifier = formalizedConsigmentDocument.InternalIdentifier;
			Warrant = formalizedConsigmentDocument.Warrant;
			Signatures = formalizedConsigmentDocument.Signatures;
			Number = formalizedConsigmentDocument.Number;
			CargoAcceptedBy = formalizedConsigmentDocument.CargoAcceptedBy;
			CargoReceivedBy = formalizedConsigmentDocument.CargoReceivedBy;
			CertificateForSign = formalizedConsigmentDocument.CertificateForSign;
			Operator = formalizedConsigmentDocument.Operator;
			Seller = formalizedConsigmentDocument.Seller;
			Payer = formalizedConsigmentDocument.Payer;
			DocumentDateTime = formalizedConsigmentDocument.DocumentDateTime;
			VendorTitle = formalizedConsigmentDocument.VendorTitle;
			AdditionalInformation = formalizedConsigmentDocument.AdditionalInformation;
			Signer = formalizedConsigmentDocument.Signer;
			DocumentFileIdentifier = formalizedConsigmentDocument.DocumentFileIdentifier;
			// Image is only overwritten when the source has one, so an Image set by an earlier
			// import survives a conversion that produced none.
			if (formalizedConsigmentDocument.Image != null)
				Image = formalizedConsigmentDocument.Image;
		}

		/// <summary>
		/// Получить XML-строку титула покупателя.
		/// </summary>
		/// <returns>XML-строка</returns>
		/// <exception cref="InvalidOperationException">Метод ExportToXmlStream позволяет экспортировать в XML только те документы,
		/// которые были созданы с помощью программного интерфейса подсистемы документооборота «Эльба-WAN». Документы
		/// получаемые путем импорта из XML (ImportFromXmlBytes, ImportFromXmlFile) данной возможностью не обладают.</exception>
		public string ExportToXmlString()
		{
			// The converter builds the schema object from this document. Its Encoding is used both
			// to write the stream and to decode it back, so the string matches the encoding named
			// in the XML declaration.
			var document = FormalizedConsigmentCustomerTitleConverter.Convert(this);
			using (var stream = new MemoryStream())
			{
				var encoding = document.Encoding;
				using (var writer = new StreamWriter(stream, encoding))
				{
					var serializer = new XmlSerializer(typeof(FormalizedConsigmentCustomerTitle));
					serializer.Serialize(writer, document);
					// The stream is read before the writer is disposed, so the result holds only
					// what Serialize has already flushed to it.
					return encoding.GetString(stream.ToArray());
				}
			}
		}

		#region IDocument

		/// <summary>
		/// Получить тип документа.
		/// </summary>
		public DocumentType DocumentType { get { return DocumentType.FormalizedConsignmentCustomer; } }
		
		/// <summary>
		/// Получить внешний идентификатор (идентификатор во внешней системе).
		/// </summary>
		public string ExternalIdentifier { get; set; }

		/// <summary>
		/// Получить внутренний идентификатор (идентификатор в текущей системе).
		/// </summary>
		public string InternalIdentifier { get; set; }
		
		/// <summary>
		/// Свойство, транзитные документы не требуют переподписи.
		/// </summary>
		public bool ResignRequired { get { return false; } }
		
		/// <summary>
		/// Тип документа (устаревший вариант).
		/// </summary>
		public DocumentType Type { get { return DocumentType.FormalizedConsignmentCustomer; } }

		/// <summary>
		/// Список отпечатков сертификатов, которыми необходимо подписать
		/// документ. Также содержит имена сертификатов, если используется
		/// COM-интерфейс к API на Jscript.
		/// </summary>
		public IEnumerable<string> CertificateForSign { get; private set; }

		/// <summary>
		/// Список подписей данного документа.
		/// </summary>
		public IEnumerable<byte[]> Signatures { get; private set; }

		/// <summary>
		/// Номер документа.
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Проверить корректность заполнения документа.
		/// </summary>
		/// <param name="errors">Массив ошибок валидации.</param>
		public bool Validate(out string[] errors)
		{
			// Sender and Recipient are read without null checks. They map to Payer and Seller,
			// which the constructor sets and only Fill replaces.
			var errorsList = new List<string>();
			if (string.IsNullOrEmpty(Sender.Identifier))
			{
				errorsList.Add("Sender/Identifier: Поле \"Идентификатор участника документооборота\" обязательно для заполнения ");
			}
			if (string.IsNullOrEmpty(Recipient.Identifier))
			{
				errorsList.Add("Recipient/Identifier: Поле \"Идентификатор участника документооборота\" обязательно для заполнения ");
			}
			// A missing signer is reported as an error rather than skipped.
			if (Signer == null)
			{
				errorsList.Add("Signer: Не задан подписант документа ");
			}
			else
			{
				// The INN is checked only for the signer kinds that are set. When both are set and
				// both lack an INN, the same message appears twice.
				if (Signer.JuristicPerson != null && string.IsNullOrEmpty(Signer.JuristicPerson.Inn))
				{
					errorsList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
				}
				if (Signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(Signer.IndividualEntrepreneur.Inn))
				{
					errorsList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
				}
			}
			// errors is never null, and the result is true exactly when errors is empty.
			errors = errorsList.ToArray();
			return !errors.Any();
		}
		
		/// <summary>
		/// Отправитель документа.
		/// </summary>
		public IParticipant Sender
		{
			// The buyer title travels from buyer to seller: Payer is the sender, and Recipient
			// returns Seller.
			get { return Payer; }
		}

		/// <summary>
		/// Получатель документа.
		/// </summary>
		public IParticipantWithAgreement Recipient
		{
			get { return Seller; }
		}

		/// <summary>
		/// Сертификат, которым будет выполнен прикладной способ подписания.
		/// </summary>
		/// <param name="thumbprint">Отпечаток или имя сертификата, которым необходимо подписать документ.</param>
		/// <exception cref="ArgumentNullException">Поле обязательно для заполнения</exception>
		/// <remarks>В описаниях документов на прикладной способ подписания (ReglamentType равен 'Signature') метод можно
		/// вызвать только один раз. При этом, даже если передать идентификаторы разных сертификатов, файлы
		/// с подписями будут созданы только одного сертификата (с самым первым идентификатором). Для создания
		/// файлов подписей от разных сертификатов, придется создать разные объекты документа и установить им
		/// необходимые сертификаты.
		/// В описаниях документов на встраиваемый способ подписания (ReglamentType отличен от 'Signature') метод можно
		/// вызвать несколько раз. Файлы подписей, будут представлены в виде CMS-контейнера и встроены в тот же схемный
		/// элемент документа, из которого был создан объект документа.
		/// </remarks>
		public void AddCertificateForSign(string thumbprint)
		{
			// An empty string is also rejected with ArgumentNullException, not ArgumentException.
			if (string.IsNullOrEmpty(thumbprint))
				throw new ArgumentNullException("thumbprint");
			// Only one certificate is ever held: a second call always throws, whatever signing
			// mode is described above. The cast relies on CertificateForSign being a List.
			if (CertificateForSign.Any())
				throw new InvalidOperationException("Титул покупателя может содержать только одного подписанта.");
			((List<string>)CertificateForSign).Add(thumbprint);
		}

		/// <summary>
		/// Добавить существующую подпись из файла к документу.
		/// </summary>
		/// <param name="_filePath">Путь к файлу с подписью.</param>
		/// <exception cref="ArgumentNullException">Отсутствует сертификат, которым был наложено электронная подпись</exception>
		/// <exception cref="InvalidOperationException">В документ уже была добавлена ранее подпись.</exception>
		/// <exception cref="ArgumentNullException">Если <paramref name="_filePath"/> == null</exception>
		/// <exception cref="FileNotFoundException">Если по заданному <paramref name="_filePath"/> файл не найден</exception>
		/// <exception cref="ArgumentException">Параметр <paramref name="_filePath"/> содержит пустую строку</exception>
		/// <exception cref="RestrictedAccessToFileExceptionWrapper">Нет доступа к файлу по заданному пути</exception>
		/// <exception cref="PathTooLongExceptionWrapper">Слишком длинный путь к файлу</exception>
		/// <exception cref="NotSupportedExceptionWrapper">Путь имеет недопустимый формат</exception>
		/// <exception cref="ObjectDisposedExceptionWrapper">Объект освобожден от занимаемых ресурсов</exception>
		/// <exception cref="InvalidOperationExceptionWrapper">Объект находится в состоянии, в котором выполнение операций невозможно.</exception>
		/// <exception cref="IOExceptionWrapper">Ошибка при вводе-выводе</exception>
		/// <remarks>
		/// Метод AddExistingSignature предназначен для добавления в уже сформированный документ (ранее полученный путем
		/// импорта из XML (метод ImportFromXmlFile)) специальным способом подписи, который формируется на основе отсоединенной
		/// электронной подписи в формате CMS с видом подписи CADES_T или CAdES-X Long (STB 34.101.23-001-2010).
		/// Данный метод можно вызвать только один раз. Повторный его вызов приведет к исключению
		/// "В документ уже была добавлена ранее подпись."
		/// </remarks> 
		public void AddExistingSignature(string _filePath)
		{
			// All file errors come from File.ReadAllBytes; the byte overload then applies its own
			// checks.
			AddExistingSignature(File.ReadAllBytes(_filePath));
		}

		/// <summary>
		/// Добавить существующую подпись к формализованному документу.
		/// </summary>        
		/// <param name="signature">Подпись, полученная путем импорта (ICSignature AddSignByteArray(Byte[] arrayChar)).</param>        
		public void AddExistingSignature(byte[] signature)
		{
			// The checks run in this order: null signature, then missing Image, then an existing
			// signature. The first failure wins.
			if (signature == null)
				throw new ArgumentNullException("signature");
			// Within this class only ImportFromXmlBytes and Fill set Image, so a document filled
			// in through its properties cannot take an existing signature.
			if (Image == null)
				throw new InvalidOperationException("Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
			// At most one signature is kept. The cast relies on Signatures being a List.
			if (Signatures.Any())
				throw new InvalidOperationException("Титул покупателя может содержать только одну подпись.");
			((List<byte[]>)Signatures).Add(signature);
		}
		
		/// <summary>
		/// Получить бинарный образ документа.
		/// </summary>
		public byte[] Image { get; internal set; }

		/// <summary>
		/// Получить или установить дополнительный идентификатор в системе документооборота.
		/// </summary>
		public string DocFlowId { get; set; }

		/// <summary>
		/// Список идентификаторов связанных с данным документом.
		/// </summary>
		public IEnumerable<string> LinkedDocuments { get; set; }

		/// <summary>
		/// Контактные данные отправителя документа.
		/// </summary>
		public DocumentContactInfo SenderContactInfo { get; set; }

		/// <summary>
		/// Контактные данные получателя документа.
		/// </summary>
		public DocumentContactInfo ReceiverContactInfo { get; set; }

		/// <summary>
		/// Структурное подразделение отправителя.
		/// </summary>
		public Department Department { get; set; }

		/// <summary>
		/// Номер контракта (договора) поставки.
		/// Обязательность поля - Если указан в Контракте.
		/// </summary>
		public string DealNumber { get; set; }

		/// <summary>
		/// Произвести импорт данных из ФР титула покупателя в XML-формате.
		/// </summary>
		/// <param name="data">Бинарные данные</param>
		/// <exception cref="ArgumentNullException">Если <paramref name="data"/> == null</exception>
		public static FormalizedConsigmentCustomerTitleDocument ImportFromXmlBytes(byte[] data)
		{
			// Image is assigned after conversion, so it always holds the exact input bytes,
			// whatever the converter produced. It is the caller's array itself, not a copy.
			var document = FormalizedConsigmentCustomerTitleConverterFasade.Convert(data);
			document.Image = data;
			return document;
		}

		/// <summary>
		/// Комментарий.
		/// </summary>
		public string Comment { get; set; }

		/// <summary>
		/// Тема сообщения.
		/// </summary>
		public string Subject { get; set; }

		/// <summary>
		/// Дополнительный параметр, используемый при формировании xml. <br />
		/// Наименование параметра - значение. <br />
		/// Тег с наименованием параметра - ДопПарам. <br />
		/// Тег, содержащий его значение - ЗначДопПарам. <br />
		/// </summary>
		public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

		#endregion
	}
}
