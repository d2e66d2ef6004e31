/*
 * One row of the corrective-invoice table for a single product. It records name, unit codes,
 * quantity and unit price before and after the change as attributes. Child blocks carry cost
 * without tax, excise, tax sums before, after and as a difference, cost with tax, and extra info.
 * Elements follow their Order values, while the tax rates, row number and other attributes sit on
 * the row element itself. The four decimal attributes each have a Specified flag and are optional,
 * while the two tax rates have none and are always written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class ProductInfo
	{
		/// <summary>
		/// Backs GrossPrice. ProductPriceAfterTax uses the same PriceType, so both carry before,
		/// after and the optional increase and decrease.
		/// </summary>
		private PriceType _grossPriceField;

		/// <summary>
		/// Null leaves out АкцизДо. ExciseTaxAmountType.CreateFromString returns null for blank
		/// text, so a blank source gives no element.
		/// </summary>
		private ExciseTaxAmountType _exciseBeforeField;

		private ExciseTaxAmountType _exciseAfterField;

		/// <summary>
		/// One decimal written as either СумУвел or СумУм, as chosen inside TaxAmountChangeType.
		/// </summary>
		private TaxAmountChangeType _exciseDiffField;
		
		/// <summary>
		/// Enum attribute with no Specified flag, so a rate is always written, its default value if
		/// never set.
		/// </summary>
		private NalStavka _taxRateBeforeField;

		private NalStavka _taxRateAfterField;

		private TaxAmountType _taxSumBeforeField;

		private TaxAmountType _taxSumAfterField;

		private TaxAmountChangeType _taxSumDiffField;

		private PriceType _productPriceAfterTaxField;

		private AdditionalProductInfoType _additionalProductInfoField;
		/// <summary>
		/// Row number kept as text although its schema type is integer.
		/// </summary>
		private string _nomstr;

		private string _productNameField;

		private string _uitCodeBefore;

		private string _unitCodeAfter;

		/// <summary>
		/// Quantity before the change. It is written only when the matching Specified flag is true.
		/// </summary>
		private decimal _probuctAmountBeforeField;

		private bool _probuctAmountBeforeFieldSpecified;

		private decimal _probuctAmountAfterField;

		private bool _probuctAmountAfterFieldSpecified;

		private decimal _productPriceBeforeField;

		private bool _productPriceBeforeFieldSpecified;

		private decimal _productPriceAfterField;

		private bool _productPriceAfterFieldSpecified;

		private AdditionalInformationCorrectionRow[] _productAdditionalInfoField;

		private AdditionalInformationCorrectionRow[] infPolFHZh2Field;

		/// <summary>
		/// Order 0 makes this the first child element of the row.
		/// </summary>
		[XmlElement("СтТовБезНДС", Order = 0)]
		public PriceType GrossPrice
		{
			get => _grossPriceField;
			set => _grossPriceField = value;
		}

		[XmlElement("АкцизДо", Order = 1)]
		public ExciseTaxAmountType ExciseBefore
		{
			get => _exciseBeforeField;
			set => _exciseBeforeField = value;
		}

		[XmlElement("АкцизПосле", Order = 2)]
		public ExciseTaxAmountType ExciseAfter
		{
			get => _exciseAfterField;
			set => _exciseAfterField = value;
		}

		[XmlElement("АкцизРазн", Order = 3)]
		public TaxAmountChangeType ExciseDiff
		{
			get => _exciseDiffField;
			set => _exciseDiffField = value;
		}

		/// <summary>
		/// An attribute, so it sits on the row element and takes no part in the element Order,
		/// although it is declared among elements.
		/// </summary>
		[XmlAttribute("НалСтДо")]
		public NalStavka TaxRateBefore
		{
			get => _taxRateBeforeField;
			set => _taxRateBeforeField = value;
		}

		/// <summary>
		/// A TaxAmountType holding either a decimal sum or the no-VAT marker; null omits СумНалДо.
		/// </summary>
		[XmlElement("СумНалДо", Order = 4)]
		public TaxAmountType TaxSumBefore
		{
			get => _taxSumBeforeField;
			set => _taxSumBeforeField = value;
		}

		[XmlAttribute("НалСтПосле")]
		public NalStavka TaxRateAfter
		{
			get => _taxRateAfterField;
			set => _taxRateAfterField = value;
		}

		[XmlElement("СумНалПосле", Order = 5)]
		public TaxAmountType TaxSumAfter
		{
			get => _taxSumAfterField;
			set => _taxSumAfterField = value;
		}

		/// <summary>
		/// Difference in tax sum; the element inside depends on the ItemElementName set on the
		/// TaxAmountChangeType.
		/// </summary>
		[XmlElement("СумНалРазн", Order = 6)]
		public TaxAmountChangeType TaxSumDiff
		{
			get => _taxSumDiffField;
			set => _taxSumDiffField = value;
		}

		[XmlElement("СтТовУчНал", Order = 7)]
		public PriceType ProductPriceAfterTax
		{
			get => _productPriceAfterTaxField;
			set => _productPriceAfterTaxField = value;
		}

		[XmlElement("ДопСведТов", Order = 8)]
		public AdditionalProductInfoType AdditionalProductInfo
		{
			get => _additionalProductInfoField;
			set => _additionalProductInfoField = value;
		}

		/// <summary>
		/// DataType integer marks the schema type only; the value stays a string, so no parsing
		/// happens here.
		/// </summary>
		[XmlAttribute("НомСтр", DataType = "integer")]
		public string NomStr
		{
			get => _nomstr;
			set => _nomstr = value;
		}

		[XmlAttribute("НаимТов")]
		public string ProductName
		{
			get => _productNameField;
			set => _productNameField = value;
		}

		/// <summary>
		/// Unit codes stay strings before and after, so leading zeros are kept.
		/// </summary>
		[XmlAttribute("ОКЕИ_ТовДо")]
		public string UnitCodeBefore
		{
			get => _uitCodeBefore;
			set => _uitCodeBefore = value;
		}

		[XmlAttribute("ОКЕИ_ТовПосле")]
		public string UnitCodeAfter
		{
			get => _unitCodeAfter;
			set => _unitCodeAfter = value;
		}

		/// <summary>
		/// A decimal defaults to 0, so 0 alone cannot tell "not given" from "zero".
		/// ProbuctAmountBeforeSpecified decides whether КолТовДо is written and shows on read
		/// whether it was present.
		/// </summary>
		[XmlAttribute("КолТовДо")]
		public decimal ProbuctAmountBefore
		{
			get => _probuctAmountBeforeField;
			set => _probuctAmountBeforeField = value;
		}

		/// <summary>
		/// Matched to ProbuctAmountBefore by name; XmlIgnore keeps the flag out of the XML itself.
		/// </summary>
		[XmlIgnore]
		public bool ProbuctAmountBeforeSpecified
		{
			get => _probuctAmountBeforeFieldSpecified;
			set => _probuctAmountBeforeFieldSpecified = value;
		}

		[XmlAttribute("КолТовПосле")]
		public decimal ProbuctAmountAfter
		{
			get => _probuctAmountAfterField;
			set => _probuctAmountAfterField = value;
		}

		/// <summary>
		/// Must be set true together with ProbuctAmountAfter, or КолТовПосле is dropped on write.
		/// </summary>
		[XmlIgnore]
		public bool ProbuctAmountAfterSpecified
		{
			get => _probuctAmountAfterFieldSpecified;
			set => _probuctAmountAfterFieldSpecified = value;
		}

		[XmlAttribute("ЦенаТовДо")]
		public decimal ProductPriceBefore
		{
			get => _productPriceBeforeField;
			set => _productPriceBeforeField = value;
		}

		/// <summary>
		/// Controls ЦенаТовДо the same way; false drops the price even when it is non-zero.
		/// </summary>
		[XmlIgnore]
		public bool ProductPriceBeforeSpecified
		{
			get => _productPriceBeforeFieldSpecified;
			set => _productPriceBeforeFieldSpecified = value;
		}

		[XmlAttribute("ЦенаТовПосле")]
		public decimal ProductPriceAfter
		{
			get => _productPriceAfterField;
			set => _productPriceAfterField = value;
		}

		/// <summary>
		/// Controls ЦенаТовПосле; on read it shows whether the attribute was present.
		/// </summary>
		[XmlIgnore]
		public bool ProductPriceAfterSpecified
		{
			get => _productPriceAfterFieldSpecified;
			set => _productPriceAfterFieldSpecified = value;
		}

		/// <summary>
		/// One ИнфПолСтр element per array item, written after ДопСведТов; null or empty writes
		/// none.
		/// </summary>
		[XmlElement("ИнфПолСтр", Order = 10)]
		public AdditionalInformationCorrectionRow[] ProductAdditionalInfo
		{
			get => _productAdditionalInfoField;
			set => _productAdditionalInfoField = value;
		}

		/// <summary>
		/// Same row type as ProductAdditionalInfo, but written under its own element name, after
		/// it.
		/// </summary>
		[XmlElement("ИнфПолФХЖ2", Order = 11)]
		public AdditionalInformationCorrectionRow[] InfPolFHZh2
		{
            get => infPolFHZh2Field;
			set => infPolFHZh2Field = value;
		}
	}
}
