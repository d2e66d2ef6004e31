using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.DocumentByFormat1115132;
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.TTC.Container.Entities;

namespace Jalmevo.Client.Api.Entity
{
	public class UniversalInvoiceCustomerTitleDocument : COM.ICustomerTitle, IDocument
	{
		#region Статические свойства

		/// <summary>
		/// The match runs against the upper-cased file name, so case does not matter. The empty
		/// alternative makes the MARK/PROS suffix optional: both "ON_NSCHFDOPPOK_" and
		/// "ON_NSCHFDOPPOKMARK_" match, but a name without the trailing underscore does not.
		/// </summary>
		public static string FILENAME_PREFIX_PATTERN = "^(ON_NSCHFDOP)POK(|MARK|PROS)_";
		/// <summary>
		/// Функция, определяющая, соответствует ли файл формату
		/// титула покупателя универсального передаточного документа
		/// </summary>
		/// <param name="filePath">Путь к проверяемому файлу</param>
		/// <returns></returns>
		public static bool IsUniveralCustomerTitleDocument(string filePath)
		{
			// Все файлы должны соответствовать регулярному выражению FILENAME_PREFIX_PATTERN
			var reg = new Regex(FILENAME_PREFIX_PATTERN);
			// GetFileName drops the directory part, so a matching folder name cannot make an
			// unrelated file pass.
			if (reg.IsMatch(Path.GetFileName(filePath).ToUpper()))
			{
				return true;
			}
			return false;
		}
		#endregion Статические свойства

		#region Свойства

		/// <summary>
		/// Идентификатор файла
		/// </summary>
		public string FileIdentifier { get; set; }

		public EdxOperator Operator { get; internal set; }

		/// <summary>
		/// Данные подписанта
		/// </summary>
		[Required("\"Данные подписанта документа\"")]
		public List<SignerWithRights> Signers { get; set; }

		/// <summary>
		/// Наименование экономического субъекта – составителя файла обмена информации покупателя
		/// </summary>
		[Required("\"Наименование экономического субъекта – составителя файла обмена информации покупателя\"")]
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование экономического субъекта – составителя файла обмена информации покупателя")]
		public string EconomicSubjectName { get; set; }

		/// <summary>
		/// Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому экономический субъект является составителем файла обмена счета-фактуры (информации продавца)")]
		public string WarrantDocument { get; set; }

		/// <summary>
		/// Дата и время формирования файла обмена (указывается в момент убытия файла)
		/// </summary>
		public DateTime DocumentDateTime { get; set; }

		/// <summary>
		/// Тип документа
		/// Если не совпадают с выбранным - выбрасывается ошибка
		/// </summary>
		public DocumentType DocumentType
		{
			get { return this.Type; }
		}

		/// <summary>
		/// Тип функции документа
		/// Если не совпадают с выбранным - выбрасывается ошибка
		/// </summary>
		public ExpInvoiceDocumentFunctionType FunctionType { get; set; }

		/// <summary>
		/// Идентификатор файла обмена
		/// </summary>
		public IdentFileOfExchange SourceFileIdentity { get; set; }

		/// <summary>
		/// Сведения об участнике и его действиях в документе
		/// </summary>
		public ContentOfEconomicLife4 ContentOfEconomicLife4 { get; set; }

		/// <summary>
		/// Идентификатор счета-фактуры из основного документа
		/// </summary>
		public string ExternalIdentifier { get; set; }

		/// <summary>
		/// Внутренний идентификатор документа
		/// </summary>
		public string InternalIdentifier { get; set; }

		/// <summary>
		/// Всегда false
		/// Режим пересдачи документа
		/// </summary>
		public bool ResignRequired { get; private set; }

		/// <summary>
		/// Тип документа обмена
		/// </summary>
		public virtual DocumentType Type
		{
			// Only the two customer function types map to a document type, and any other value
			// throws. DocumentType reads this property, so it throws in the same cases.
			get
			{
				switch (this.FunctionType)
				{
					case ExpInvoiceDocumentFunctionType
						.ExpInvoiceAndPrimaryAccountingDocumentCustomer:
						return DocumentType.ExpInvoiceAndPrimaryAccountingDocumentCustomer;
					case ExpInvoiceDocumentFunctionType
						.PrimaryAccountingDocumentCustomer:
						return DocumentType.PrimaryAccountingDocumentCustomer;
					default:
						throw new InvalidOperationException("Неизвестная функция: " + this.FunctionType);
				}
			}
		}

		/// <summary>
		/// Дата составления документа
		/// </summary>
		public DateTime? Date { get; set; }

		/// <summary>
		/// Список сертификатов для подписания
		/// </summary>
		public IEnumerable<string> CertificateForSign { get; private set; }

		public IEnumerable<byte[]> InvoiceSignatures { get; set; }
		/// <summary>
		/// Список подписей (добавляется только при импорте документа в объект)
		/// </summary>
		public IEnumerable<byte[]> Signatures { get; private set; }

		/// <summary>
		/// Номер документа
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Выполняет валидацию документа
		/// </summary>
		/// <param name="errors"></param>
		/// <returns></returns>
		public bool Validate(out string[] errors)
		{
			List<string> errorList = new List<string>();
			// The null check only guards this loop; attribute-based validation of Signers still
			// runs below.
			if (Signers != null && Signers.Any())
			{
				foreach (var signer in Signers)
				{
					// A signer with both a legal entity and an individual entrepreneur set, each
					// lacking an INN, adds two identical messages.
					if (signer.JuristicPerson != null && string.IsNullOrEmpty(signer.JuristicPerson.Inn))
					{
						errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
					}
					if (signer.IndividualEntrepreneur != null && string.IsNullOrEmpty(signer.IndividualEntrepreneur.Inn))
					{
						errorList.Add("Signer/Inn: Поле \"ИНН\" обязательно для заполнения ");
					}
				}
			}
			// Attribute rules are applied after the INN checks, so their messages follow the INN
			// ones in the output.
			errorList.AddRange(PropertyValidator.Validate(this, null).ToArray());
			errors = errorList.ToArray();
			// Returns true only when neither the INN checks nor the attribute rules produced a
			// message.
			return errors.Any() == false;
		}

		/// <summary>
		/// Отправитель
		/// </summary>
		public IParticipant Sender { get; private set; }

		/// <summary>
		/// Получатель
		/// </summary>
		public IParticipantWithAgreement Recipient { get; private set; }

		#endregion Свойства

		#region Конструкторы/деструкторы

		/// <summary>
		/// Итициализирует структуру <see cref="UniversalInvoiceCustomerTitleDocument"/>
		/// </summary>
		public UniversalInvoiceCustomerTitleDocument()
		{
			// CertificateForSign and Signatures have private setters and are created here as List
			// instances. This is what keeps the casts in AddCertificateForSign and
			// AddExistingSignature valid.
			this.CertificateForSign = new List<string>();
			this.Signatures = new List<byte[]>();
			this.Operator = new EdxOperator();
			this.Signers = new List<SignerWithRights>();
			this.Sender = new EdoParticipant();
			this.Recipient = new EdoParticipant();
			this.InvoiceSignatures = new List<byte[]>();}
		#endregion Конструкторы/деструкторы

		#region Методы

		/// <summary>
		/// Добавляет в документ отпечаток сертификата для подписания
		/// </summary>
		/// <param name="thumbprint">Строка, содержащая отпечаток сертификата</param>
		public void AddCertificateForSign(string thumbprint)
		{
			// An empty thumbprint is rejected with the same exception as a null one.
			if (string.IsNullOrEmpty(thumbprint))
			{
				throw new ArgumentNullException("thumbprint");
			}
			((List<string>)this.CertificateForSign).Add(thumbprint);
		}

		/// <summary>
		/// Добавляет существующую подпись для документа
		/// </summary>
		/// <param name="signature">Подпись</param>
		public void AddExistingSignature(byte[] signature)
		{
			if (signature == null)
			{
				throw new ArgumentNullException("signature");
			}
			// Image has a private setter and only ImportFromXmlBytes assigns it, so signatures can
			// be attached only to a document built by that method. An object filled through
			// ImportFromXmlString or ImportFromXmlFile still has a null Image and is rejected
			// here.
			if (this.Image == null)
			{
				throw new InvalidOperationException(
					"Подпись можно добавлять только к документу, полученному путем импорта из XML (метод ImportFromXmlBytes) ");
			}
			((List<byte[]>)this.Signatures).Add(signature);
		}

		/// <summary>
		/// Экспортирует объект в XML-документ 
		/// </summary>
		/// <returns>XML-строка</returns>
		public string ExportToXmlString()
		{
			Fajl exp = UniversalInvoiceCustomerTitleConverter.Convert(this);
			return DocumentSerializer.SerializeObject(exp);
		}

		/// <summary>
		/// Формирует объект из XML-документа
		/// </summary>
		/// <param name="xml">XML-строка</param>
		public void ImportFromXmlString(string xml)
		{
			// This fills the current instance rather than creating a new one, and it leaves Image
			// unset.
			var invoice = DocumentSerializer.Deserialize<Fajl>(xml);
			UniversalInvoiceCustomerTitleConverter.Convert(this, invoice);
		}

		/// <summary>
		/// Формирует объект из содержимого файла
		/// </summary>
		/// <param name="filePath"></param>
		public void ImportFromXmlFile(string filePath)
		{
			// The file is decoded with the serializer's default encoding rather than one detected
			// from the file, so the file must already be in that encoding.
			ImportFromXmlString(System.IO.File.ReadAllText(filePath, DocumentSerializer.DefaultEncoding));
		}

		#endregion Методы

		#region Статические методы

		/// <summary>
		/// Формирует объект из бинарных данных
		/// </summary>
		/// <param name="data">Байтовый массив, содержащий данные для десериализации объекта</param>
		/// <returns></returns>
		public static UniversalInvoiceCustomerTitleDocument ImportFromXmlBytes(byte[] data)
		{
			// No function type is passed, so any function type found in the file is accepted at
			// this point; Type can still throw later for an unsupported value.
			return ImportFromXmlBytes(data, null);
		}

		/// <summary>
		/// Формирует объект из бинарных данных
		/// <see cref="DocumentType"/>
		/// </summary>
		/// <param name="data">Байтовый массив, содержащий данные для десериализации объекта</param>
		/// <param name="functionType">Тип функции документа</param>
		/// <returns></returns>
		public static UniversalInvoiceCustomerTitleDocument ImportFromXmlBytes(byte[] data,
			ExpInvoiceDocumentFunctionType? functionType)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			var doc = UniversalInvoiceCustomerTitleConverter.Convert(
				DocumentSerializer.Deserialize<Fajl>(data)
			);

			// The raw bytes are kept exactly as received, before the function-type check below. If
			// that check throws, the caller never gets the document.
			doc.Image = data;

			// Передача типа функции закрывает потенциальную возможность рассинхронизации
			// выбранной формы и типа функции в присылаемом документе
			if (functionType.HasValue && doc.FunctionType != functionType.Value)
			{
				// The mismatch is reported as a plain Exception, not an ArgumentException, so
				// callers catching by argument type will not see it.
				throw new Exception("Тип функции документа в файле не соответствует выбранному в списке");
			}

			return doc;
		}

		#region Поля реализации интерфейса

		/// <summary>
		/// Массив данных документа
		/// </summary>
		public byte[] Image { get; private set; }
		/// <summary>
		/// Данные файла документа
		/// </summary>
		public FileData DataImage { get; set; }
		/// <summary>
		/// Идентификатор
		/// </summary>
		public string DocFlowId { get; set; }
		/// <summary>
		/// Связанные документы
		/// </summary>
		public IEnumerable<string> LinkedDocuments { get; set; }

		public DocumentContactInfo SenderContactInfo { get; set; }
		public DocumentContactInfo ReceiverContactInfo { get; set; }

		#endregion

		#region Комментарий
		/// <summary>
		/// 27 Kommentarij Obq Rekwizitishema INFO KOMMENTARIJ SCHFDOP
		/// </summary>
		public string Comment { get; set; }
		#endregion

		#region Тема контрагента
		/// <summary>
		/// 28 Tema kontragenta Obq Rekwizitishema INFO Tema kontragenta SCHFDOP
		/// </summary>
		public string Subject { get; set; }
		#endregion

		#region Версия передающей программы
		/// <summary>
		/// Версия передающей программы
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 40, PropertyName = "Версия передающей программы")]
		public string ProgramVersion { get; set; }
		#endregion

		#region Поля из XX

		public Staff.Department Department { get; set; }

		public string DealNumber { get; set; }

		/// <summary>
		///PackageModel
		/// </summary>
		public DescriptionAdditionalParameter[] AdditionalParameter { get; set; }

		public Knd1115132.CustomerInformationForGovernOrder InfPokForGovernOrder { get; set; }
		#endregion
		#endregion
	}
}
