/*
 * Value before and after a change, plus optional increase and decrease, as decimal attributes. The
 * before and after values are always written; increase and decrease appear only when their
 * Specified flag is true.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PriceType
	{
		private decimal _priceBeforeChangeField;

		private decimal _priceAfterChangeField;

		private decimal _priceIncreaseField;

		private bool _priceIncreaseFieldSpecified;

		private decimal _priceDecreaseField;

		private bool _priceDecreaseFieldSpecified;

		/// <summary>
		/// XmlSerializer writes decimals culture-independently, so 1234.5 becomes "1234.5".
		/// </summary>
		[XmlAttribute("СтоимДоИзм")]
		public decimal PriceBeforeChange
		{
			get => _priceBeforeChangeField;
			set => _priceBeforeChangeField = value;
		}

		[XmlAttribute("СтоимПослеИзм")]
		public decimal PriceAfterChange
		{
			get => _priceAfterChangeField;
			set => _priceAfterChangeField = value;
		}

		[XmlAttribute("СтоимУвел")]
		public decimal PriceIncrease
		{
			get => _priceIncreaseField;
			set => _priceIncreaseField = value;
		}

		/// <summary>
		/// XmlSerializer pairs this flag with PriceIncrease by name and never writes the flag
		/// itself. Setting PriceIncrease to 5 while the flag stays false writes no СтоимУвел. On
		/// read the flag turns true only if the attribute was present.
		/// </summary>
		[XmlIgnore]
		public bool PriceIncreaseSpecified
		{
			get => _priceIncreaseFieldSpecified;
			set => _priceIncreaseFieldSpecified = value;
		}

		[XmlAttribute("СтоимУм")]
		public decimal PriceDecrease
		{
			get => _priceDecreaseField;
			set => _priceDecreaseField = value;
		}

		/// <summary>
		/// Works like PriceIncreaseSpecified, but for СтоимУм; a 0 read with the flag false means
		/// the attribute was absent.
		/// </summary>
		[XmlIgnore]
		public bool PriceDecreaseSpecified
		{
			get => _priceDecreaseFieldSpecified;
			set => _priceDecreaseFieldSpecified = value;
		}
	}
}
