/*
 * Identifies the invoice that a corrective invoice refers to, by number and date, together with a
 * list of its fixes. COM callers see the fixes through a ComListWrapper and the date as a string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IRelatedInvoice))]
	public class RelatedInvoice : ComObjectSafety, IRelatedInvoice
	{
		public RelatedInvoice()
		{
			// The list exists from construction and its setter is internal, so outside callers add
			// fixes to this list rather than replacing it.
			InvoiceFixes = new List<InvoiceFix>();
		}

		public List<InvoiceFix> InvoiceFixes { get; internal set; }

		ComListWrapper IRelatedInvoice.InvoiceFixes
		{
			// A new wrapper is made on each read, always around the same list.
			get {return new ComListWrapper(InvoiceFixes);}
		}

        [Required("\"Порядковый номер счета-фактуры к которому составлен корректировочный счета-фактура\"")]
		[RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Порядковый номер счета-фактуры к которому составлен корректировочный счета-фактура")]
		public string Number { get; set; }

        [Required("\"Дата составления счета-фактуры, к которому составлен корректировочный счета-фактура\"")]
		public DateTime? InvoiceDate { get; set; }

		/// <summary>
		/// The COM property RelatedInvoiceCorrectionDate reads and writes InvoiceDate through
		/// ConverterUtils short date strings.
		/// </summary>
		string IRelatedInvoice.RelatedInvoiceCorrectionDate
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
	}
}
