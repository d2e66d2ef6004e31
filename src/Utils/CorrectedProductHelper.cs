/*
 * Builds a corrective-invoice ProductInfo row from one corrected product and converts tax rates
 * and change values between entity and document types. ConvertToProductInfo is the entry point. It
 * reads each before/after/increase/decrease group of the product and parses the numbers with
 * GenericConverter. It calls ConvertToTaxRate for the rate pair and ConvertToTaxAmountChangeType
 * for the excise and tax sums. InitTotalValues works in the other direction: it writes a computed
 * change back into an item's TotalIncrease or TotalDecrease. The static rate lookup table is the
 * only shared state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Document.CorrectiveInvoice;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Utils
{
	public static class CorrectedProductHelper
	{
		/// <summary>
		/// Maps the rate text of a corrected product to a NalStavka value. Keys must match exactly,
		/// so "18%" and "18" both give Item18, but "18 %" is not found and ConvertToTaxRate throws.
		/// Only the four simple rates have a percent-sign spelling; the fractional rates are keyed
		/// only as "10/110", "18/118" and "20/120".
		/// </summary>
		public static IDictionary<string, NalStavka> TaxRateValueStringMap =
			new Dictionary<string, NalStavka>
				{
					{"0%", NalStavka.Item0},
					{"10%", NalStavka.Item10},
					{"18%", NalStavka.Item18},
					{"20%", NalStavka.Item20},
					{"0", NalStavka.Item0},
					{"10", NalStavka.Item10},
					{"18", NalStavka.Item18},
					{"20", NalStavka.Item20},
					{"10/110", NalStavka.Item10110},
					{"18/118", NalStavka.Item18118},
					{"20/120", NalStavka.Item20120},
					{"без НДС", NalStavka.BezNds},
					{"НДС исчисляется налоговым агентом", NalStavka.NdsIschisljaetsjaNalogovymAgentom}
				};

		/// <summary>
		/// rowNum is written to NomStr as invariant-culture text, so 3 becomes "3".
		/// ExciseTaxAmount, TaxRate, TaxAmount and TotalAmountIncludingTaxes are dereferenced
		/// without checks and must be set. UnitCode, Quantity, UnitRate and
		/// TotalAmountExcludingTaxes are optional; when one is null, its target properties are left
		/// as constructed. A rate text outside TaxRateValueStringMap makes the whole call throw
		/// ArgumentException.
		/// </summary>
		public static ProductInfo ConvertToProductInfo(this CorrectedProduct product, int rowNum)
		{
			// Numbers pass through FromString<decimal> and then GetValueOrDefault, so a conversion
			// that yields no value becomes 0. The price Specified flags come from the raw strings,
			// so a blank field can still be told apart from a real zero.
			var productInfo = new ProductInfo
			                  	{
			                  		ProductName = product.Name,
			                  		NomStr = rowNum.ToString(CultureInfo.InvariantCulture),
			                  		// Сумма акциза
			                  		ExciseBefore = ExciseTaxAmountType.CreateFromString(product.ExciseTaxAmount.InitialValue),
			                  		ExciseAfter = ExciseTaxAmountType.CreateFromString(product.ExciseTaxAmount.CorrectedValue),
			                  		ExciseDiff = product.ExciseTaxAmount.ConvertToTaxAmountChangeType(),

			                  		// Налоговая ставка
			                  		TaxRateBefore = product.TaxRate.InitialValue.ConvertToTaxRate(),
			                  		TaxRateAfter = product.TaxRate.CorrectedValue.ConvertToTaxRate(),

			                  		// Сумма налога
			                  		TaxSumBefore = TaxAmountType.CreateFromString(product.TaxAmount.InitialValue),
			                  		TaxSumAfter = TaxAmountType.CreateFromString(product.TaxAmount.CorrectedValue),
			                  		TaxSumDiff = product.TaxAmount.ConvertToTaxAmountChangeType(),

			                  		// Стоимость товаров, выполненные работ с учетом налога либо стоимость приобретаемых на сторону п
			                  		// сумму налога)
			                  		ProductPriceAfterTax =
			                  			new Document.CorrectiveInvoice.PriceType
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
			                  				},
                            ProductAdditionalInfo = GetProductAdditionalInfo(product),
                            AdditionalProductInfo = GetProductExtendedAdditionalInfo(product),
						    InfPolFHZh2 = GetInfPolFHZh2(product),
			                  	};
			// Unit codes are copied as strings, without parsing or checking.
			if (product.UnitCode != null)
			{
				// Код единицы измерения
				productInfo.UnitCodeBefore = product.UnitCode.InitialValue;
				productInfo.UnitCodeAfter = product.UnitCode.CorrectedValue;
			}

			// Each Specified flag is true only when the source string has non-whitespace content.
			// Because a missing conversion result becomes 0 through GetValueOrDefault, the flag is
			// what separates an empty field from a real zero.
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

			// GrossPrice is assigned only when the excluding-tax totals exist.
			if (product.TotalAmountExcludingTaxes != null)
			{
				// Стоимость товаров, выполнсенных работ, оказанных усуг без налога (по данным продавца)
				productInfo.GrossPrice = new Document.CorrectiveInvoice.PriceType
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
		/// Copies the two account fields into the document type. Returns null when the product has
		/// no AdditionalProductInfo, so the row then carries no such block.
		/// </summary>
		private static Document.CorrectiveInvoice.AdditionalProductInfoType GetProductExtendedAdditionalInfo(CorrectedProduct product)
        {
            var additionalInfo = product.AdditionalProductInfo;
            if (additionalInfo == null)
			    return null;
            return new Document.CorrectiveInvoice.AdditionalProductInfoType
                {
                    KorSchDebet = additionalInfo.KorSchDebet,
                    KorSchKredit = additionalInfo.KorSchKredit
                };
        }

        /// <summary>
        /// Maps each InfPolFHZh2 entry to a row with the same Identif and Znachen, keeping the
        /// order. A null product or null list gives null; an empty list gives an empty array.
        /// </summary>
        private static AdditionalInformationCorrectionRow[] GetInfPolFHZh2(CorrectedProduct product)
	    {
            if (product == null || product.InfPolFHZh2 == null)
                return null;
            return product.InfPolFHZh2.Select(a => new AdditionalInformationCorrectionRow
	            {
	                Identif = a.Identif,
                    Znachen = a.Znachen
	            })
	                .ToArray();
	    }

	    /// <summary>
	    /// Same mapping as GetInfPolFHZh2, but over AdditionInformation.
	    /// </summary>
	    public static AdditionalInformationCorrectionRow[] GetProductAdditionalInfo(CorrectedProduct product)
		{
			if (product == null || product.AdditionInformation == null)
				return null;
		    return product.AdditionInformation.Select(a => new AdditionalInformationCorrectionRow
		        {
		            Identif = a.Identif,
                    Znachen = a.Znachen
		        })
                .ToArray();
		}

		/// <summary>
		/// A null argument fails inside the dictionary lookup with ArgumentNullException, not with
		/// the ArgumentException thrown for an unknown text.
		/// </summary>
		public static NalStavka ConvertToTaxRate(this string taxRate)
		{
			if(!TaxRateValueStringMap.ContainsKey(taxRate))
			{
				throw new ArgumentException(string.Format("Неизвестное значение Налоговой ставки: {0}!", taxRate));
			}
			return TaxRateValueStringMap[taxRate];

		}

		/// <summary>
		/// Returns one choice: ItemElementName says whether Item is an increase (СумУвел) or a
		/// decrease (СумУм). A filled TotalIncrease wins over TotalDecrease. Only when both are
		/// blank is the change derived from the initial and corrected values, which are parsed up
		/// front for that case.
		/// </summary>
		public static TaxAmountChangeType ConvertToTaxAmountChangeType(this IComCorrectedItem comCorrectedItem)
		{
			var change = new TaxAmountChangeType();

			var initial = GenericConverter.FromString<decimal>(comCorrectedItem.InitialValue).GetValueOrDefault();
			var correctedValue = GenericConverter.FromString<decimal>(comCorrectedItem.CorrectedValue).GetValueOrDefault();

			// With TotalIncrease "5" and TotalDecrease "3", this branch gives СумУвел and the
			// decrease is ignored.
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
					// Example: initial "100" and corrected "80" give СумУм with Item 20.
					change.ItemElementName = ItemChoiceType.СумУм;
					change.Item = initial - correctedValue;
				}
				else
				{
					// Equal values land here, so 100 to 100 gives СумУвел 0 rather than a
					// decrease.
					change.ItemElementName = ItemChoiceType.СумУвел;
					change.Item = correctedValue - initial;
				}
			}

			return change;
		}

		/// <summary>
		/// Reverse of ConvertToTaxAmountChangeType. Only the field that matches ItemElementName is
		/// set, and the other field keeps its current value. Does nothing when either argument is
		/// null.
		/// </summary>
		public static void InitTotalValues(this IComCorrectedItem comCorrectedItem, TaxAmountChangeType taxAmountChangeType)
		{
			if (comCorrectedItem == null ||	taxAmountChangeType == null)
				return;

			// Any element name other than СумУвел is treated as a decrease. The invariant culture
			// keeps a dot as the decimal separator, so 12.5 is written as "12.5" under any thread
			// culture.
			if (taxAmountChangeType.ItemElementName == ItemChoiceType.СумУвел)
				comCorrectedItem.TotalIncrease = taxAmountChangeType.Item.ToString(CultureInfo.InvariantCulture);
			else
				comCorrectedItem.TotalDecrease = taxAmountChangeType.Item.ToString(CultureInfo.InvariantCulture);
		}
	}
}
