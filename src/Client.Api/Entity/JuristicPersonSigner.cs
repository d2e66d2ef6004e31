using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Подписант - работник юридического лица
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class JuristicPersonSigner : COM.ComObjectSafety
	{
		/// <summary>
		/// (ЮЛ.@ИННЮЛ) ИНН юридического лица
		/// </summary>
		[ExactLength(10, PropertyName = "ИНН юридического лица")]
		[Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{8}$", PropertyName = "ИНН юридического лица")]
		public string Inn { get; set; }

		/// <summary>
		/// (ЮЛ.@НаимОрг) Наименование организации
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование организации подписанта")]
		public string OrganizationName { get; set; }

		/// <summary>
		/// (ЮЛ.@Должн) Должность подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 128, PropertyName = "Должность подписанта")]
		public string JobTitle { get; set; }

		/// <summary>
		/// (ЮЛ.ФИО.@Имя) Имя подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Имя подписанта")]
		public string FirstName { get; set; }

		/// <summary>
		/// (ЮЛ.ФИО.@Фамилия) Фамилия подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Фамилия подписанта")]
		public string LastName { get; set; }

		/// <summary>
		/// (ЮЛ.ФИО.@Отчество) Отчество подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Отчество подписанта")]
		public string MiddleName { get; set; }

		/// <summary>
		/// (ЮЛ.@ИныеСвед) Иные сведения, идентифицирующие подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения о подписанте")]
		public string OtherInformation { get; set; }

		/// <summary>
		/// Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "Реквизиты свидетельства о государственной регистрации")]
		public string DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur { get; set; }
	}
}
