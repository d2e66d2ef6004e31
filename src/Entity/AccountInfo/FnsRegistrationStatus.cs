using System;
using System.Runtime.InteropServices;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
	/// <summary>
	/// AutoDual exposes the class members to COM directly. The setters are internal, so only this
	/// assembly fills the values.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FnsRegistrationStatus : ComObjectSafety, IComFnsRegistrationStatus, IFnsRegistrationStatus
	{
		#region Implementation of IFnsRegistrationStatus

		/// <summary>
		///     Получить дату изменения статус-а регистрации в ФНС.
		/// </summary>
		public DateTime ChangedDate { get; internal set; }

		/// <summary>
		///     Получить код результата регистрации в ФНС.
		/// </summary>
		public string Code { get; internal set; }

		/// <summary>
		///     Получить описание результата регистрации в ФНС.
		/// </summary>
		public string Description { get; internal set; }

		#endregion
	}
}
