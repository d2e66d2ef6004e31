using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Данные об индивидуальном предпринимателе или о лице, выполняющем функции продавца, покупателя,
	/// либо об ином лице, уполномоченном на подписание документа
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SignerWithRights : Signer
	{
		/// <summary>
		/// (Подписант.ВластПолном.ВидПолном) Вид полномочий 1 – лицо должно действовать на основании доверенности, выданной покупателем; 2 (ТаблРек.ВИДПОЛНОМСЧФДОП) – лицо должно действовать на основании доверенности, выданной организацией, указанной в графе «Получатель»; 5 (ТаблРек.СИГНПРИЧЕТ)– иной вид полномочий
		/// </summary>
		public AreaOfAuthorityType AreaOfAuthority { get; set; }

		/// <summary>
		/// (Подписант.СтатусЛицаПодпис) Статус лица, подписавшего документ: 1 – заказчик (покупатель), 2 – исполнитель (продавец), 3 – иное лицо (указывается в случае, если документ подписан лицом, не являющимся лицом, подписавшим счет- фактуру)
		/// </summary>
		public SignerPersonStatusType SignerPersonStatus { get; set; }

		#region Основание полномочий (доверия)
		/// <summary>
		/// (Подписант.ВластПолном.ОснПолном) Текст Основание полномочий (доверия)
		/// </summary>
		[Required("Основание полномочий (доверия)")]
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Основание полномочий (доверия)")]
		public string ReasonTheAuthority { get; set; }
		#endregion


		#region Основание полномочий организации
		/// <summary>
		/// (Подписант.ОснДоверОргСост) Текст Основание полномочий (доверия) организации
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Основание полномочий (доверия) организации")]
		public string ReasonTheAuthorityOfOrganization { get; set; }
		#endregion
	}
}
