/*
 * Header of the corrective invoice. It holds the invoices being corrected, the fix record, seller,
 * buyer and extra info as child elements, plus number, date and currency code as attributes. Order
 * values fix the output sequence as СчФ, ИспрКСчФ, СвПрод, СвПокуп, ИнфПол, whatever the
 * declaration order. A null member leaves its element out.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class CorrectiveInvoiceInfo
	{
		private CorrectiveInvoiceFixes _correctiveInvoiceFixesField;

		private PersonInformationType _sellerInfoField;

		private PersonInformationType _customerInfoField;

		private AdditionalInfo _additionalInfoField;

		private string _correctiveInvoiceNumberField;

		private string _correctiveInvoiceDateField;

		private string _currencyCodeField;
		/// <summary>
		/// Backs SchF, which is written first because of Order 0 even though it is declared last.
		/// </summary>
		private FailDokumentSvKSchFSchF[] _schf;

		/// <summary>
		/// Every element member here has an Order. XmlSerializer rejects a type where only some
		/// elements have one, so a new element needs an Order too.
		/// </summary>
		[XmlElement("ИспрКСчФ", Order = 1)]
		public CorrectiveInvoiceFixes CorrectiveInvoiceFixes
		{
			get => _correctiveInvoiceFixesField;
			set => _correctiveInvoiceFixesField = value;
		}

		[XmlElement("СвПрод", Order = 2)]
		public PersonInformationType SellerInfo
		{
			get => _sellerInfoField;
			set => _sellerInfoField = value;
		}

		/// <summary>
		/// Same type as SellerInfo; only the element name tells the parties apart.
		/// </summary>
		[XmlElement("СвПокуп", Order = 3)]
		public PersonInformationType CustomerInfo
		{
			get => _customerInfoField;
			set => _customerInfoField = value;
		}

		[XmlElement("ИнфПол", Order = 4)]
		public AdditionalInfo AdditionalInfo
		{
			get => _additionalInfoField;
			set => _additionalInfoField = value;
		}

		/// <summary>
		/// Number, date and currency code are plain strings and are written without format checks.
		/// </summary>
		[XmlAttribute("НомерКСчФ")]
		public string CorrectiveInvoiceNumber
		{
			get => _correctiveInvoiceNumberField;
			set => _correctiveInvoiceNumberField = value;
		}

		[XmlAttribute("ДатаКСчФ")]
		public string CorrectiveInvoiceDate
		{
			get => _correctiveInvoiceDateField;
			set => _correctiveInvoiceDateField = value;
		}

		[XmlAttribute("КодОКВ")]
		public string CurrencyCode
		{
			get => _currencyCodeField;
			set => _currencyCodeField = value;
		}
		/// <summary>
		/// One СчФ element is written per array item; a null or empty array writes none.
		/// </summary>
		[XmlElement("СчФ", Order = 0)]
		public FailDokumentSvKSchFSchF[] SchF
		{
			get => _schf;
            set => _schf = value;
        }
	}
}
