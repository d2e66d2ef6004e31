using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	/// <summary>
	/// Содержимое таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong>
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IFormalizedStatementWorksDescription))]
	public class FormalizedStatementWorksDescription : IFormalizedStatementWorksDescription
	{
		/// <summary>
		/// Конструктор класса <see cref="FormalizedStatementWorksDescription"/>.
		/// </summary>
		public FormalizedStatementWorksDescription()
		{
			// Works is created once here and its setter is private, so the list instance is never
			// replaced.
			Works = new List<FormalizedStatementWork>();
		}

		/// <summary>
		/// Записи таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong>
		/// </summary>
		public List<FormalizedStatementWork> Works { get; private set; }
		ComListWrapper IFormalizedStatementWorksDescription.Works
		{
			// A new wrapper over Works is built on every read. COM clients see the dates and
			// amounts as strings, while .NET code uses the typed properties.
			get { return new ComListWrapper(Works); }
		}

		/// <summary>
		/// Свойство содержит дату и время первой записи таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong>
		/// </summary>
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// COM reads and writes this date as text through ConverterUtils. Setting it parses the
		/// string back into StartDate.
		/// </summary>
		String IFormalizedStatementWorksDescription.StartDate {
			get {
				return ConverterUtils.GetShortDateString(StartDate);
			}
			set {
				StartDate = ConverterUtils.GetDateFromString(value);
			}
		}

		/// <summary>
		/// Свойство содержит дату и время последней записи таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong>
		/// </summary>
		public DateTime? EndDate { get; set; }

		String IFormalizedStatementWorksDescription.EndDate {
			get {
				return ConverterUtils.GetShortDateString(EndDate);
			}
			set {
				EndDate = ConverterUtils.GetDateFromString(value);
			}
		}

		/// <summary>
		/// Свойство содержит итоговую стоимость всего блока таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong> <strong>без НДС</strong>.
		/// </summary>
		[ValidateDecimalTotallDigits(17)]
		[ValidateDecimalFractionDigits(2)]
		public decimal? TotalAmountExcludingTaxes { get; set; }

		/// <summary>
		/// COM gets the amount formatted with "0.00", so 1234.5 becomes 1234.50, which fits the
		/// two-fraction-digit limit. With 17 total digits, at most 15 digits remain before the
		/// point.
		/// </summary>
		String IFormalizedStatementWorksDescription.TotalAmountExcludingTaxes {
			get {
				return GenericConverter.ToString(TotalAmountExcludingTaxes, "0.00");
			}
			set {
				TotalAmountExcludingTaxes = GenericConverter.FromString<decimal>(value);
			}
		}
		
		/// <summary>
		/// Свойство содержит итоговую сумма НДС всего блока таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong>. Если НДС не задан - нужно указать 0.
		/// </summary>
		[ValidateDecimalTotallDigits(17)]
		[ValidateDecimalFractionDigits(2)]
		public decimal? TotalTaxAmount { get; set; }

		/// <summary>
		/// Same string conversion and limits as the amount excluding taxes. Tax is expected as 0
		/// rather than left empty when there is none.
		/// </summary>
		String IFormalizedStatementWorksDescription.TotalTaxAmount {
			get {
				return GenericConverter.ToString(TotalTaxAmount, "0.00");
			}
			set {
				TotalTaxAmount = GenericConverter.FromString<decimal>(value);
			}
		}

		/// <summary>
		/// Свойство содержит итоговую стоимость всего блока таблицы <strong>Технологическая маршрутная карта грузового предприятия</strong> <strong>вместе с НДС</strong>
		/// </summary>
		[Required("\"Сумма с учетом НДС - итого\"")]
		[ValidateDecimalTotallDigits(17)]
		[ValidateDecimalFractionDigits(2)]
		public decimal? TotalAmountIncludingTaxes { get; set; }

		/// <summary>
		/// Of the three totals, only this one is marked Required. The other two may stay null.
		/// </summary>
		String IFormalizedStatementWorksDescription.TotalAmountIncludingTaxes {
			get {
				return GenericConverter.ToString(TotalAmountIncludingTaxes, "0.00");
			}
			set {
				TotalAmountIncludingTaxes = GenericConverter.FromString<decimal>(value);
			}
		}
	}
}
