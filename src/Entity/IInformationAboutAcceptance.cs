using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Сведения о принятии (COM)
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IInformationAboutAcceptance
	{
		/// <summary>
		/// Должность, ФИО лица, принявшего груз
		/// </summary>
		string SignerTypeIO { get; set; }

		/// <summary>
		/// Дата принятия (дд.мм.гггг)
		/// </summary>
		string AcceptanceDate { get; set; }

		/// <summary>
		/// Признак расхождения со сведениями счета-фактуры
		/// </summary>
		bool DifferentInvoiceInfo { get; set; }
	}
}
