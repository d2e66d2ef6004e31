/*
 * Holds the currency unit of a document: a three-digit currency classifier code, an optional name
 * and an optional rate, each checked by validation attributes. COM clients reach the rate through
 * the interface as text, which is converted to and from the decimal property.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Единица денежного измерения
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComDefaultInterface(typeof(IComUnitOfCashMeasurement))]
	public class UnitOfCashMeasurement : COM.ComObjectSafety, IComUnitOfCashMeasurement
	{
		#region Код из Общероссийского классификатора валют
		/// <summary>
		/// (ДенИзм.@КодОКВ) Код из Общероссийского классификатора валют
		/// </summary>
		[Required("\"Код из Общероссийского классификатора валют\"")]
		[ExactLength(3, PropertyName = "Код из Общероссийского классификатора валют")]
		[Pattern("^[0-9]{3}$", PropertyName = "Код из Общероссийского классификатора валют")]
		public string CurrencyCode { get; set; }
		#endregion

		#region Наименование
		/// <summary>
		/// (ДенИзм.НаимОКВ) Наименование в Формат 5.02,5.03
		/// </summary>
		[RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "Валюта: Наименование")]
		public string Currency { get; set; }
		#endregion

		#region Курс
		/// <summary>
		/// (ДенИзм.Курс) Курс валюты
		/// </summary>
		[ValidateDecimalTotallDigits(10, PropertyName = "\"Курс валюты\"")]
		[ValidateDecimalFractionDigits(4, PropertyName = "\"Курс валюты\"")]
		public decimal? CurrencyRate { get; set; }

		/// <summary>
		/// Explicit interface member, so COM callers see the rate as a string while .NET code keeps
		/// the nullable decimal.
		/// </summary>
		string IComUnitOfCashMeasurement.CurrencyRate
		{
			// The pattern 0.00## gives two to four fraction digits, so 1.5 reads as 1.50.
			get { return GenericConverter.ToString(CurrencyRate, "0.00##"); }
			// The parsed decimal is stored in the typed property, which the rate's validation
			// attributes are declared on.
			set { CurrencyRate = GenericConverter.FromString<decimal>(value); }
		}
		#endregion
	}
}
