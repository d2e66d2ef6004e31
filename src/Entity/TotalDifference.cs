using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Общая разница между данными счета и данными счета-фактуры
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class TotalDifference : ComObjectSafety, IComTotalDifference
	{
		private decimal _totalAmountExcludingTaxes;

		/// <summary>
		/// Стоимость товаров (работ, услуг), имущественных прав по счету - итого.
		/// </summary>
		[ValidateDecimalTotallDigits(19, PropertyName = "СтТовБезНДСВсего")]
		[ValidateDecimalFractionDigits(2, PropertyName = "СтТовБезНДСВсего")]
		public decimal TotalAmountExcludingTaxes
		{
			get
			{
				return _totalAmountExcludingTaxes;
			}
			set
			{
				// Any assignment, even 0, marks the value as specified, and nothing here clears
				// the flag. This lets an explicit 0 be told apart from a value that was never set.
				// With 19 total digits and 2 fraction digits, up to 17 digits remain before the
				// point.
				TotalAmountExcludingTaxesSpecified = true;
				_totalAmountExcludingTaxes = value;
			}
		}

		internal bool TotalAmountExcludingTaxesSpecified { get; set; }

		/// <summary>
		/// Сумма налога, предъявляемая покупателю по счету-фактуре.
		/// </summary>
		[ValidateDecimalTotallDigits(19, PropertyName = "СумНДС")]
		[ValidateDecimalFractionDigits(2, PropertyName = "СумНДС")]
		public decimal TaxAmount { get; set; }

		/// <summary>
		/// Налог, предъявляемый покупателю
		/// </summary>
		public bool HasNDS { get; set; }

		/// <summary>
		/// Стоимость товаров (работ, услуг), имущественных прав с учетом суммы налога - итого.
		/// </summary>
		[ValidateDecimalTotallDigits(19, PropertyName = "СтТовУчНалВсего")]
		[ValidateDecimalFractionDigits(2, PropertyName = "СтТовУчНалВсего")]
		public decimal TotalAmountIncludingTaxes { get; set; }
	}
}
