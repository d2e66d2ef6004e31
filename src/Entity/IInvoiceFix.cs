using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Исправление счета-фактуры (COM)
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IInvoiceFix
	{
		/// <summary>
		/// Номер исправления
		/// </summary>
		string Number { get; set; }

		/// <summary>
		/// Дата исправления (дд.мм.гггг)
		/// </summary>
		string Date { get; set; }
	}
}
