using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Сведения о приемке результатов работ (COM)
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IInformationAbountWorkResultAcceptance
	{
		/// <summary>
		/// Должность, ФИО лица, принявшего результаты работ
		/// </summary>
		string SignerTypeIO { get; set; }

		/// <summary>
		/// Дата приемки (дд.мм.гггг)
		/// </summary>
		string AcceptanceDate { get; set; }

		/// <summary>
		/// Признак расхождения со сведениями титула исполнителя
		/// </summary>
		bool DifferentVendorTitleInfo { get; set; }
	}
}
