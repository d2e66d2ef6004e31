using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Данные подписанта
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SimpleSigner : COM.ComObjectSafety
	{
		/// <summary>
		/// (Подписант.ФИО.@Имя) Имя подписанта
		/// </summary>
		[Required("\"Имя подписанта\"")]
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Имя подписанта\"")]
		public string FirstName { get; set; }

		/// <summary>
		/// (Подписант.ФИО.@Фамилия) Фамилия подписанта
		/// </summary>
		[Required("\"Фамилия подписанта\"")]
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Фамилия подписанта\"")]
		public string LastName { get; set; }

		/// <summary>
		/// (Подписант.ФИО.@Отчество) Отчество подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "\"Отчество подписанта\"")]
		public string MiddleName { get; set; }

		/// <summary>
		/// (Подписант.СпецДолжн или Подписант.Должность или Подписант.ЮЛ.СпецДолжн или Подписант.ЮЛ.Должность или Подписант.ЮЛ.МоднелДолжн или Подписант.ЮЛ.МоднелДолжнРодПад) Специализированная должность подписанта
		/// </summary>
		[Required("Поле \"Должность подписанта\" обязательно для заполнения")]
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Должность подписанта\"")]
		public string JobTitle { get; set; }
	}
}
