/*
 * Describes a received document together with the invoice, invoice correction, corrective invoice
 * and corrective-invoice correction it refers to, for both .NET and COM callers. Dates are stored
 * as nullable DateTime values. The explicit IComReceivedDocumentInfo string properties convert
 * them through ConverterUtils short date strings in both directions. Validation attributes mark
 * the name, invoice number and invoice date as required and cap the string lengths.
 */
using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using System.Runtime.InteropServices;

using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IComReceivedDocumentInfo))]
	public class ReceivedDocumentInfo : ComObjectSafety, IComReceivedDocumentInfo
	{
        [Required("\"Наименование документа\"")]
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование документа")]
		public string ReceivedDocumentName { get; set; }

        [Required("\"Номер счета-фактуры\"")]
		[RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер счета-фактуры")]
		public string InvoiceNumber { get; set; }

        [Required("\"Дата счет-фактуры\"")]
		public DateTime? InvoiceDate { get; set; }

		/// <summary>
		/// COM callers read and write InvoiceDate as a short date string, and parsing of the
		/// incoming text is left to ConverterUtils.GetDateFromString.
		/// </summary>
		string IComReceivedDocumentInfo.InvoiceDate
		{
			get
			{
				return ConverterUtils.GetShortDateString(InvoiceDate);
			}
			set
			{
				InvoiceDate = ConverterUtils.GetDateFromString(value);
			}

		}


		[RequiredLength(MinLength = 1, MaxLength = 3, PropertyName = "Номер исправления СФ")]
		public string InvoiceCorrectionNumber { get; set; }

		public DateTime? InvoiceCorrectionDate { get; set; }

		/// <summary>
		/// The same short-date mapping applies to each of the other correction dates below, with
		/// each mapped to its own DateTime property.
		/// </summary>
		string IComReceivedDocumentInfo.InvoiceCorrectionDate
		{
			get
			{
				return ConverterUtils.GetShortDateString(InvoiceCorrectionDate);
			}
			set
			{
				InvoiceCorrectionDate = ConverterUtils.GetDateFromString(value);
			}

		}


		[RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер полученного КСФ")]
		public string CorrectiveInvoiceNumber { get; set; }

		public DateTime? CorrectiveInvoiceDate { get; set; }

		string IComReceivedDocumentInfo.CorrectiveInvoiceDate
		{
			get
			{
				return ConverterUtils.GetShortDateString(CorrectiveInvoiceDate);
			}
			set
			{
				CorrectiveInvoiceDate = ConverterUtils.GetDateFromString(value);
			}

		}



		[RequiredLength(MinLength = 1, MaxLength = 3, PropertyName = "Номер исправления КСФ")]
		public string CorrectiveInvoiceCorrectionNumber { get; set; }

		public DateTime? CorrectiveInvoiceCorrectionDate { get; set; }

		string IComReceivedDocumentInfo.CorrectiveInvoiceCorrectionDate
		{
			get
			{
				return ConverterUtils.GetShortDateString(CorrectiveInvoiceCorrectionDate);
			}
			set
			{
				CorrectiveInvoiceCorrectionDate = ConverterUtils.GetDateFromString(value);
			}
		}


		/// <summary>
		/// True only when the document name, invoice number and date, invoice correction number,
		/// corrective invoice date, and corrective correction number and date are all unset.
		/// Strings count as unset only when null or empty, so a whitespace-only value counts as
		/// set.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return string.IsNullOrEmpty(this.ReceivedDocumentName) &&
						string.IsNullOrEmpty(this.InvoiceNumber) &&
						!this.InvoiceDate.HasValue &&
						string.IsNullOrEmpty(this.InvoiceCorrectionNumber) &&
						!this.CorrectiveInvoiceDate.HasValue &&
						string.IsNullOrEmpty(this.CorrectiveInvoiceCorrectionNumber)&&
						!this.CorrectiveInvoiceCorrectionDate.HasValue;
			}
		}
	}
}
