/*
 * Body of the file, written as Документ under the root. It holds header, table and signer as
 * ordered child elements and a КНД attribute.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class Document
	{
		private CorrectiveInvoiceInfo _correctiveInvoiceInfoField;

		private CorrectiveInvoiceTableInfo _correctiveInvoiceTableInfoField;

		private Signer _signerField;

		private DocumentKnd _knd;

		/// <summary>
		/// A null part leaves its element out; the Order values keep header, table and signer in
		/// that sequence.
		/// </summary>
		[XmlElement("СвКСчФ", Order = 0)]
		public CorrectiveInvoiceInfo CorrectiveInvoiceInfo
		{
			get => _correctiveInvoiceInfoField;
			set => _correctiveInvoiceInfoField = value;
		}

		[XmlElement("ТаблКСчФ", Order = 1)]
		public CorrectiveInvoiceTableInfo CorrectiveInvoiceTableInfo
		{
			get => _correctiveInvoiceTableInfoField;
			set => _correctiveInvoiceTableInfoField = value;
		}

		[XmlElement("Подписант", Order = 2)]
		public Signer Signer
		{
			get => _signerField;
			set => _signerField = value;
		}

		/// <summary>
		/// DocumentKnd is a value type with no Specified companion, so the attribute is written on
		/// every serialization.
		/// </summary>
		[XmlAttribute("КНД")]
		public DocumentKnd Knd
		{
			get => _knd;
			set => _knd = value;
		}
	}
}
