using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Подписант: юридическое лицо (работник организации) или индивидуальный предприниматель.
	/// Заполняется одно из свойств, другое устанавливается в null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Signer : COM.ComObjectSafety
	{
		/// <summary>
		/// Подписант.
		/// </summary>
		public Signer()
		{
			// Both variants start non-null so COM callers can fill either one in place. Per the
			// class rule, the caller must set the unused one to null.
			JuristicPerson = new JuristicPersonSigner();
			IndividualEntrepreneur = new IndividualEntrepreneurSigner();
		}

		/// <summary>
		/// (Подписант.ЮЛ) Подписант - работник юридического лица
		/// </summary>
		public JuristicPersonSigner JuristicPerson { get; set; }

		/// <summary>
		/// (Подписант.ИП) Подписант - индивидуальный предприниматель
		/// </summary>
		public IndividualEntrepreneurSigner IndividualEntrepreneur { get; set; }
	}
}
