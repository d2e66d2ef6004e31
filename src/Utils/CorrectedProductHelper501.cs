/*
 * Builds ProductInfo rows in the CorrectiveInvoice_5_01 document types from corrected products,
 * following the same flow as CorrectedProductHelper. ConvertToProductInfo501 fills the before,
 * after and change values. It calls ConvertToTaxRate501 for the rate pair and
 * ConvertToTaxAmountChangeType501 for the excise and tax sums. Here the excise and tax amounts are
 * copied as raw strings, and the row number goes to TableRowNum. The tax rate is an object that
 * also carries its kind: percent, fraction or text. Every member carries the same Obsolete
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document.CorrectiveInvoice_5_01;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Utils
{
	[Obsolete("Поддерживается до исключения импорта документов по формату 5.01")]
	internal static class CorrectedProductHelper501
	{
		/// <summary>
		/// Rate lookup for this format. Keys match exactly and have no percent-sign spellings, and
		/// the only fractions are "10/110" and "18/118". So "18%" or "20/120" make
		/// ConvertToTaxRate501 throw. "без НДС" maps to WithoutVAT.
		/// </summary>
		[Obsolete("Поддерживается до исключения импорта документов по формату 5.01")]
		public static IDictionary<string, TaxRateValue> TaxRateValueStringMap =
			new Dictionary<string, TaxRateValue>
				{
					{"0", TaxRateValue.Item0},
					{"10", TaxRateValue.Item10},
					{"18", TaxRateValue.Item18},
					{"20", TaxRateValue.Item20},
					{"10/110", TaxRateValue.Item10110},
					{"18/118", TaxRateValue.Item18118},
					{"без НДС", TaxRateValue.WithoutVAT}
				};

		/// <summary>
		/// ExciseTaxAmount, TaxRate, TaxAmount and TotalAmountIncludingTaxes are dereferenced
		/// directly and must be non-null, and an unknown rate text throws ArgumentException. No
		/// additional-information arrays are attached to the row.
		/// </summary>
		[Obsolete("Поддерживается до исключения импорта документов по формату 5.01")]
		public static ProductInfo ConvertToProductInfo501(this CorrectedProduct product, int rowNum)
		{
			// Excise and tax amounts keep the exact source strings, so their formatting passes
			// through unchanged. The change values are still parsed and computed.
			var productInfo = new ProductInfo
			                  	{
			                  		ProductName = product.Name,
			                  		TableRowNum = rowNum.ToString(CultureInfo.InvariantCulture),
			                  		// Сумма акциза
			                  		ExciseBefore = new ExciseTaxAmountType
			                  		               	{
			                  		               		ExciseTaxAmount = product.ExciseTaxAmount.InitialValue
			                  		               	},
			                  		ExciseAfter = new ExciseTaxAmountType
			                  		              	{
			                  		              		ExciseTaxAmount = product.ExciseTaxAmount.CorrectedValue
			                  		              	},
			                  		ExciseDiff = product.ExciseTaxAmount.ConvertToTaxAmountChangeType501(),

			                  		// Налоговая ставка
			                  		TaxRateBefore = product.TaxRate.InitialValue.ConvertToTaxRate501(),
			                  		TaxRateAfter = product.TaxRate.CorrectedValue.ConvertToTaxRate501(),

			                  		// Сумма налога
			                  		TaxSumBefore = new TaxAmountType {TaxAmount = product.TaxAmount.InitialValue},
			                  		TaxSumAfter = new TaxAmountType {TaxAmount = product.TaxAmount.CorrectedValue},
			                  		TaxSumDiff = product.TaxAmount.ConvertToTaxAmountChangeType501(),

			                  		// Стоимость товаров, выполненные работ с учетом налога либо стоимость приобретаемых на сторону п
			                  		// сумму налога)
			                  		ProductPriceAfterTax =
			                  			new Document.CorrectiveInvoice_5_01.PriceType
			                  				{
			                  					PriceBeforeChange =
			                  						GenericConverter.FromString<decimal>(product.TotalAmountIncludingTaxes.InitialValue).
			                  						GetValueOrDefault(),
			                  					PriceAfterChange =
			                  						GenericConverter.FromString<decimal>(product.TotalAmountIncludingTaxes.CorrectedValue).
			                  						GetValueOrDefault(),
			                  					PriceDecreaseSpecified =
			                  						!string.IsNullOrWhiteSpace(product.TotalAmountIncludingTaxes.TotalDecrease),
			                  					PriceDecrease =
			                  						GenericConverter.FromString<decimal>(product.TotalAmountIncludingTaxes.TotalDecrease).
			                  						GetValueOrDefault(),
			                  					PriceIncreaseSpecified =
			                  						!string.IsNullOrWhiteSpace(product.TotalAmountIncludingTaxes.TotalIncrease),
			                  					PriceIncrease =
			                  						GenericConverter.FromString<decimal>(product.TotalAmountIncludingTaxes.TotalIncrease).
			                  						GetValueOrDefault()
			                  				}
			                  	};
			if (product.UnitCode != null)
			{
				// Код единицы измерения
				productInfo.UnitCodeBefore = product.UnitCode.InitialValue;
				productInfo.UnitCodeAfter = product.UnitCode.CorrectedValue;
			}

			// Each flag is true only when the source string has non-whitespace content. The value
			// falls back to 0 when the converter returns nothing, so the flag is what separates an
			// empty field from a real zero.
			if (product.Quantity != null)
			{
				// Количество (объем) товара
				productInfo.ProbuctAmountBeforeSpecified = !string.IsNullOrWhiteSpace(product.Quantity.InitialValue);
				productInfo.ProbuctAmountBefore =
					GenericConverter.FromString<decimal>(product.Quantity.InitialValue).GetValueOrDefault();
				productInfo.ProbuctAmountAfterSpecified = !string.IsNullOrWhiteSpace(product.Quantity.CorrectedValue);
				productInfo.ProbuctAmountAfter =
					GenericConverter.FromString<decimal>(product.Quantity.CorrectedValue).GetValueOrDefault();
			}

			if (product.UnitRate != null)
			{
				// Цена (тариф) за единицу измерения
				productInfo.ProductPriceBeforeSpecified = !string.IsNullOrWhiteSpace(product.UnitRate.InitialValue);
				productInfo.ProductPriceBefore =
					GenericConverter.FromString<decimal>(product.UnitRate.InitialValue).GetValueOrDefault();
				productInfo.ProductPriceAfterSpecified = !string.IsNullOrWhiteSpace(product.UnitRate.CorrectedValue);
				productInfo.ProductPriceAfter =
					GenericConverter.FromString<decimal>(product.UnitRate.CorrectedValue).GetValueOrDefault();
			}

			// GrossPrice is assigned only when the excluding-tax totals are present.
			if (product.TotalAmountExcludingTaxes != null)
			{
				// Стоимость товаров, выполнсенных работ, оказанных усуг без налога (по данным продавца)
				productInfo.GrossPrice = new Document.CorrectiveInvoice_5_01.PriceType
				                         	{
				                         		PriceBeforeChange =
				                         			GenericConverter.FromString<decimal>(product.TotalAmountExcludingTaxes.InitialValue)
				                         			.GetValueOrDefault(),
				                         		PriceAfterChange =
				                         			GenericConverter.FromString<decimal>(product.TotalAmountExcludingTaxes.CorrectedValue)
				                         			.GetValueOrDefault(),
				                         		PriceIncreaseSpecified = !string.IsNullOrWhiteSpace(product.TotalAmountExcludingTaxes.TotalIncrease),
				                         		PriceIncrease =
				                         			GenericConverter.FromString<decimal>(product.TotalAmountExcludingTaxes.TotalIncrease)
				                         			.GetValueOrDefault(),
				                         		PriceDecreaseSpecified = !string.IsNullOrWhiteSpace(product.TotalAmountExcludingTaxes.TotalDecrease),
				                         		PriceDecrease =
				                         			GenericConverter.FromString<decimal>(product.TotalAmountExcludingTaxes.TotalDecrease)
				                         			.GetValueOrDefault()
				                         	};
			}

			return productInfo;
		}

		/// <summary>
		/// Resolves the rate text and sets its kind. Item0, Item10, Item18 and Item20 become
		/// Percent; Item10110 and Item18118 become Fraction. Everything else, which in the map is
		/// only WithoutVAT, becomes Text. Example: "18/118" gives Item18118 with TaxRateType
		/// Fraction.
		/// </summary>
		[Obsolete("Поддерживается до исключения импорта документов по формату 5.01")]
		public static TaxRate ConvertToTaxRate501(this string taxRate)
		{
			// Checked first so that an unknown text raises a message carrying the bad value. A
			// null text instead throws ArgumentNullException from the lookup.
			if(!TaxRateValueStringMap.ContainsKey(taxRate))
			{
				throw new ArgumentException(string.Format("Неизвестное значение Налоговой ставки: {0}!", taxRate));
			}
			var taxRateType = new TaxRate {TaxRateValue = TaxRateValueStringMap[taxRate]};
			// The kind lists are built anew on each call. A value added to the map but not added
			// here falls through to Text.
			if (new List<TaxRateValue>
			{
				TaxRateValue.Item0, 
				TaxRateValue.Item10, 
				TaxRateValue.Item18, 
				TaxRateValue.Item20
			}.Contains(TaxRateValueStringMap[taxRate]))
			{
				taxRateType.TaxRateType = TaxRateType.Percent;
			}
			else if (new List<TaxRateValue>
			{
				TaxRateValue.Item10110, 
				TaxRateValue.Item18118
			}.Contains(TaxRateValueStringMap[taxRate]))
			{
				taxRateType.TaxRateType = TaxRateType.Fraction;
			}
			else
				taxRateType.TaxRateType = TaxRateType.Text;

			return taxRateType;
		}

		/// <summary>
		/// Same choice logic as the newer conversion, but against the 5.01 types. TotalIncrease
		/// takes priority, then TotalDecrease. Only when both are blank is the change computed from
		/// the initial and corrected values.
		/// </summary>
		[Obsolete("Поддерживается до исключения импорта документов по формату 5.01")]
		public static TaxAmountChangeType ConvertToTaxAmountChangeType501(this IComCorrectedItem comCorrectedItem)
		{
			var change = new TaxAmountChangeType();

			var initial = GenericConverter.FromString<decimal>(comCorrectedItem.InitialValue).GetValueOrDefault();
			var correctedValue = GenericConverter.FromString<decimal>(comCorrectedItem.CorrectedValue).GetValueOrDefault();

			// With TotalIncrease "0" and TotalDecrease "7", this branch is taken and the decrease
			// is ignored.
			if (!string.IsNullOrWhiteSpace(comCorrectedItem.TotalIncrease))
			{
				change.ItemElementName = ItemChoiceType.СумУвел;
				change.Item = GenericConverter.FromString<decimal>(comCorrectedItem.TotalIncrease).GetValueOrDefault();
			}
			else if(!string.IsNullOrWhiteSpace(comCorrectedItem.TotalDecrease))
			{
				change.ItemElementName = ItemChoiceType.СумУм;
				change.Item = GenericConverter.FromString<decimal>(comCorrectedItem.TotalDecrease).GetValueOrDefault();
			}
			else 
			{
				//  Если определить, что данные получили по незаполненному полю('СумУвел' или 'СумУм') (по-умолчанию определяется как 'СумУвел'), то:
				//  если OldVal > NewVal, то берем разницу 'СумУм'
				//  если OldVal <= NewVal, то берем разницу 'СумУвел'
				if (initial > correctedValue)
				{
					// Example: initial 50 and corrected 30 give СумУм with Item 20.
					change.ItemElementName = ItemChoiceType.СумУм;
					change.Item = initial - correctedValue;
				}
				else
				{
					// Equal values end here. Two values for which the converter returns nothing
					// both count as 0, giving СумУвел 0.
					change.ItemElementName = ItemChoiceType.СумУвел;
					change.Item = correctedValue - initial;
				}
			}

			return change;
		}

		/// <summary>
		/// Copies a change back into the item's TotalIncrease or TotalDecrease, leaving the other
		/// field as it was. A null item or null change is ignored.
		/// </summary>
		[Obsolete("Поддерживается до исключения импорта документов по формату 5.01")]
		public static void InitTotalValues(this IComCorrectedItem comCorrectedItem, TaxAmountChangeType taxAmountChangeType)
		{
			if (comCorrectedItem == null ||	taxAmountChangeType == null)
				return;

			// Any element name other than СумУвел is written as a decrease, formatted with the
			// invariant culture.
			if (taxAmountChangeType.ItemElementName == ItemChoiceType.СумУвел)
				comCorrectedItem.TotalIncrease = taxAmountChangeType.Item.ToString(CultureInfo.InvariantCulture);
			else
				comCorrectedItem.TotalDecrease = taxAmountChangeType.Item.ToString(CultureInfo.InvariantCulture);
		}
	}
}
