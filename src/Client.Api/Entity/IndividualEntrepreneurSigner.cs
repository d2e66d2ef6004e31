using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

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
		[ExactLength(12, PropertyName = "ИНН индивидуального предпринимателя")]
		[Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", PropertyName = "ИНН индивидуального предпринимателя")]
		public string Inn { get; set; }

		/// <summary>
		/// (ИП.ФИО.@Имя) Имя
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Имя подписанта")]
		public string FirstName { get; set; }

		/// <summary>
		/// (ИП.ФИО.@Фамилия) Фамилия
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Фамилия подписанта")]
		public string LastName { get; set; }

		/// <summary>
		/// (ИП.ФИО.@Отчество) Отчество
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 60, PropertyName = "Отчество подписанта")]
		public string MiddleName { get; set; }

		/// <summary>
		/// (ИП.@СвГосРегИП) Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "Реквизиты свидетельства о государственной регистрации")]
		public string RegistrationRequisites { get; set; }

		/// <summary>
		/// (ИП.@ИныеСвед) Иные сведения, идентифицирующие подписанта
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения о подписанте")]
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
