using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Счет-фактура, к которому составлен корректировочный счет-фактура (COM)
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRelatedInvoice
	{
		/// <summary>
		/// Порядковый номер счета-фактуры
		/// </summary>
		string Number { get; set; }

		/// <summary>
		/// Дата составления счета-фактуры (дд.мм.гггг)
		/// </summary>
		string RelatedInvoiceCorrectionDate { get; set; }

		/// <summary>
		/// Исправления счета-фактуры (список <see cref="InvoiceFix"/>)
		/// </summary>
		ComListWrapper InvoiceFixes { get; }
	}
}
