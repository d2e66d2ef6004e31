/*
 * VAT amount as a choice between a decimal sum, СумНДС, and a no-VAT marker, БезНДС, built from
 * text by CreateFromString.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("СумНДСТип", Namespace = "", IsNullable = true)]
	public class TaxAmountType
	{
		private object _item;

		[XmlElement("СумНДС", typeof(decimal))]
		[XmlElement("БезНДС", typeof(SumNDSTipBezNDS))]
		public object TaxAmount
		{
			get => _item;
			set => _item = value;
		}

		public static TaxAmountType CreateFromString(string taxAmount)
		{
			var result = new TaxAmountType();
			// Null, empty or whitespace returns null, so the caller can leave the element out.
			if(string.IsNullOrWhiteSpace(taxAmount))
			{
				return null;
			}
			
			// Only the exact text "без НДС" selects the marker. "безНДС" goes to decimal.Parse and
			// throws FormatException, while "1,000.5" parses to 1000.5 under the invariant
			// culture.
			object obj = taxAmount == "без НДС"
				? (object) SumNDSTipBezNDS.безНДС
				: decimal.Parse(taxAmount, CultureInfo.InvariantCulture);

			result.TaxAmount = obj;

			return result;
			
		}
	}
}
