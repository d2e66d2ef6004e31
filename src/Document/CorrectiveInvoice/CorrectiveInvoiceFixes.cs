/*
 * Maps the fix number and the fix date of a corrective invoice as two attributes of one element.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute("ФайлДокументСвКСчФИспрКСчФ")]
	public class CorrectiveInvoiceFixes
	{
		private string _correctiveInvoiceFixNumberField;

		private string _correctiveInvoiceFixDateField;

		/// <summary>
		/// Kept as a string with the schema type integer, so this class does no numeric conversion.
		/// </summary>
		[XmlAttribute("НомИспрКСчФ", DataType = "integer")]
		public string CorrectiveInvoiceFixNumber
		{
			get => _correctiveInvoiceFixNumberField;
			set => _correctiveInvoiceFixNumberField = value;
		}

		/// <summary>
		/// A plain string; no date format is imposed here, and the value is written as set.
		/// </summary>
		[XmlAttribute("ДатаИспрКСчФ")]
		public string CorrectiveInvoiceFixDate
		{
			get => _correctiveInvoiceFixDateField;
			set => _correctiveInvoiceFixDateField = value;
		}
	}
}
