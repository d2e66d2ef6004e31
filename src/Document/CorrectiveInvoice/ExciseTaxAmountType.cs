/*
 * Excise amount as a choice between a marker for no excise and a decimal sum, with
 * CreateFromString building it from text.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("СумАкцизТип", Namespace = "", IsNullable = true)]
	public class ExciseTaxAmountType
	{
		private object _item;

		/// <summary>
		/// The runtime type of the object picks the element: the enum writes БезАкциз, a decimal
		/// writes СумАкциз.
		/// </summary>
		[XmlElement("БезАкциз", typeof(SumAkcizTipBezAkciz))]
		[XmlElement("СумАкциз", typeof(decimal))]
		public object ExciseTaxAmount
		{
			get => _item;
			set => _item = value;
		}

		public static ExciseTaxAmountType CreateFromString(string exciseTaxAmount)
		{
			var result = new ExciseTaxAmountType();
			// Null, empty or whitespace text returns null, so the caller can leave the element
			// out.
			if(string.IsNullOrWhiteSpace(exciseTaxAmount))
			{
				return null;
			}

			// Two exact spellings map to the one enum member. Other text is parsed with the
			// invariant culture, where comma is a group separator: "12.50" gives 12.50 but "12,50"
			// gives 1250, and "abc" throws FormatException.
			object obj = exciseTaxAmount == "без акциза" || exciseTaxAmount == "безакциза"
				? (object)SumAkcizTipBezAkciz.безакциза
				: decimal.Parse(exciseTaxAmount, CultureInfo.InvariantCulture);

			result.ExciseTaxAmount = obj;

			return result;
		}
	}
}
