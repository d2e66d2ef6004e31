/*
 * Identifies one invoice correction by an integer string of one to three characters and a nullable
 * date. The date is a public field, which COM callers set through an explicit string property
 * converted by ConverterUtils.
 */
using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Converters;

namespace Jalmevo.Client.Api.Entity
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(Entity.IInvoiceFix))]
	public class InvoiceFix : IInvoiceFix
	{		
		[ValidateIntegerTypeAndLength(MinLength = 1, MaxLength = 3)]
		public string Number { get; set; }

		public DateTime? Date;

		string IInvoiceFix.Date
		{
			get
			{
				return ConverterUtils.GetShortDateString(Date);
			}
			set
			{
				Date = ConverterUtils.GetDateFromString(value);
			}

		}
	}
}
