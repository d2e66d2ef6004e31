using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Данные о продавце
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SellerInformation : COM.ComObjectSafety
	{
		#region Наименование первичного документа, определенное организацией
		/// <summary>
		/// (ОблСведПрод.НаимДокОтгр) Наименование первичного документа, определенное организацией
		/// </summary>
		[Required("Наименование первичного документа, определенное организацией")]
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "\"Наименование первичного документа, определенное организацией\"")]
		public string DocumentName { get; set; }
		#endregion

		#region Порядковый (идентификационный) номер подтверждающего документа
		/// <summary>
		/// (ОблСведПрод.НомДокОтгр) Порядковый (идентификационный) номер подтверждающего документа
		/// </summary>
		public string DocumentNumber { get; set; }
		#endregion

		#region Дата составления документа о передаче товара
		/// <summary>
		/// (ОблСведПрод.ДатДокОтгр) Дата составления документа о передаче товара)
		/// </summary>
		[Required("Дата составления документа о передаче товара")]
		public DateTime? DocumentDate { get; set; }
		#endregion

		#region Данные об исправлении
		/// <summary>
		/// (ОблСведПрод.СведИспрДокОтгр) Данные об исправлении
		/// 25 Data ob isprawlenii Obq Rekwizitishema INFO ISPROWLENIISCHFDOP
		/// </summary>
		public CorrectionInfoEx CorrectionInfoEx { get; set; }
		#endregion

		#region Единица денежного измерения
		/// <summary>
		/// (ОблСведПрод.ЕдИзмДенежн) Единица денежного измерения
		/// </summary>
		[Required("Единица денежного измерения")]
		public UnitOfCashMeasurement UnitOfCashMeasurement { get; set; }
		#endregion

		#region Содержание факта хозяйственной жизни (1)
		/// <summary>
		/// (ОблСведПрод.СодФХЖ1) Содержание факта хозяйственной жизни (1)
		/// </summary>
		[Required("Содержание факта хозяйственной жизни (1)")]
		public InformationAboutParticipant FactsOfEconomicLife { get; set; }
		#endregion
	}
}
