/*
 * Table part of the corrective invoice: product rows followed by the increase and decrease totals,
 * in that element order.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class CorrectiveInvoiceTableInfo
	{
		private ProductInfo[] _productInfoField;

		private TotalVariance _totalIncreaseField;

		private TotalVariance _totalDecreaseField;

		/// <summary>
		/// One СведТов element per array item; a null or empty array writes no rows.
		/// </summary>
		[XmlElement("СведТов", Order = 0)]
		public ProductInfo[] ProductInfo
		{
			get => _productInfoField;
			set => _productInfoField = value;
		}

		/// <summary>
		/// Both totals use TotalVariance and differ only in element name. A null total is left out.
		/// </summary>
		[XmlElement("ВсегоУвел", Order = 1)]
		public TotalVariance TotalIncrease
		{
			get => _totalIncreaseField;
			set => _totalIncreaseField = value;
		}

		[XmlElement("ВсегоУм", Order = 2)]
		public TotalVariance TotalDecrease
		{
			get => _totalDecreaseField;
			set => _totalDecreaseField = value;
		}
	}
}
