using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Подписант - индивидуальный предприниматель
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IndividualEntrepreneurSigner : COM.ComObjectSafety
	{
		/// <summary>
		/// (ИП.@ИННФЛ) ИНН физического лица
		/// </summary>
		public string Inn { get; set; }

		/// <summary>
		/// (ИП.ФИО.@Имя) Имя
		/// </summary>
		public string FirstName { get; set; }

		/// <summary>
		/// (ИП.ФИО.@Фамилия) Фамилия
		/// </summary>
		public string LastName { get; set; }

		/// <summary>
		/// (ИП.ФИО.@Отчество) Отчество
		/// </summary>
		public string MiddleName { get; set; }

		/// <summary>
		/// (ИП.@СвГосРегИП) Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя
		/// </summary>
		public string RegistrationRequisites { get; set; }

		/// <summary>
		/// (ИП.@ИныеСвед) Иные сведения, идентифицирующие подписанта
		/// </summary>
		public string OtherInformation { get; set; }

		/// <summary>
		/// (ИП.@ДефИННФЛ) Признак отсутствия ИНН физического лица
		/// </summary>
		public bool DefINNFL { get; set; }

		/// <summary>
		/// Подписант - индивидуальный предприниматель (иначе - физическое лицо)
		/// </summary>
		public bool IsIndividualEntrepreneur { get; set; }
	}
}
