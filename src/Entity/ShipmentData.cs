using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Данные об отгрузке
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ShipmentData : ComObjectSafety
	{
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public ShipmentData()
		{
			// All three people start as empty Person objects so their fields can be set without
			// creating them first, although none is required. Sum is a non-nullable decimal, so if
			// it is never set it holds 0 rather than an empty value.
			Allower = new Person();
			Accountant = new Person();
			Performer = new Person();
		}

		/// <summary>
		/// Ответственный за выдачу.
		/// Обязательность поля - Не обязательно.
		/// </summary>
		public Person Allower { get; set; }

		/// <summary>
		/// Бухгалтер.
		/// Обязательность поля - Не обязательно.
		/// </summary>
		public Person Accountant { get; set; }

		/// <summary>
		/// Ответственный за получение.
		/// Обязательность поля - Не обязательно.
		/// </summary>
		public Person Performer { get; set; }

		/// <summary>
		/// 
		/// Обязательность поля - Не обязательно.
		/// </summary>
		[ValidateIntegerTypeAndLength(MinLength = 1, MaxLength = 10)]
		public string AttachmentPageAmount { get; set; }

		/// <summary>
		/// 
		/// Обязательность поля - Не обязательно.
		/// </summary>
		[ValidateIntegerTypeAndLength(MinLength = 1, MaxLength = 10)]
		public string AttachmentPageAmountCapital { get; set; }

		/// <summary>
		/// 
		/// Обязательность поля - Обязательно.
		/// </summary>
		[Required("\"Всего отпущено на сумму\"")]
		[ValidateDecimalTotallDigits(17, PropertyName = "\"Всего отпущено на сумму\"")]
		[ValidateDecimalFractionDigits(2, PropertyName = "\"Всего отпущено на сумму\"")]
		public decimal Sum { get; set; }

		/// <summary>
		/// 
		/// Обязательность поля - Не обязательно.
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Всего отпущено на сумму\"")]
		public string SumCapital { get; set; }

		/// <summary>
		/// 
		/// Обязательность поля - Не обязательно.
		/// </summary>
		[Pattern(new[] { @"(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})" }, PropertyName = "Дата")]
		public string DateCapital { get; set; }
	}
}
