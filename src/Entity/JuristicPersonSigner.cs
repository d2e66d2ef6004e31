using System.Runtime.InteropServices;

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
		public string Inn { get; set; }

		/// <summary>
		/// (ЮЛ.@НаимОрг) Наименование организации
		/// </summary>
		public string OrganizationName { get; set; }

		/// <summary>
		/// (ЮЛ.@Должн) Должность подписанта
		/// </summary>
		public string JobTitle { get; set; }

		/// <summary>
		/// (ЮЛ.ФИО.@Имя) Имя подписанта
		/// </summary>
		public string FirstName { get; set; }

		/// <summary>
		/// (ЮЛ.ФИО.@Фамилия) Фамилия подписанта
		/// </summary>
		public string LastName { get; set; }

		/// <summary>
		/// (ЮЛ.ФИО.@Отчество) Отчество подписанта
		/// </summary>
		public string MiddleName { get; set; }

		/// <summary>
		/// (ЮЛ.@ИныеСвед) Иные сведения, идентифицирующие подписанта
		/// </summary>
		public string OtherInformation { get; set; }

		/// <summary>
		/// Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя
		/// </summary>
		public string DetailsOfTheCertificateOfStateRegistrationOfIndividualEntrepreneur { get; set; }
	}
}
