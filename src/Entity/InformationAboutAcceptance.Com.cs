/*
 * Holds the acceptance details used by the trading buyer title: a signer type string of 1 to 256
 * characters, and a nullable date that COM callers read and write as a ConverterUtils short date
 * string. It also has a flag reachable only through IInformationAboutAcceptance.
 */
using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IInformationAboutAcceptance))]
	public partial class InformationAboutAcceptance : ComObjectSafety,IInformationAboutAcceptance
    {
        [RequiredLength(MinLength = 1, MaxLength = 256)]
        public string SignerTypeIO { get; set; }
        public DateTime? AcceptanceDate { get;  set; }
        Boolean IInformationAboutAcceptance.DifferentInvoiceInfo { get; set; }
        string IInformationAboutAcceptance.AcceptanceDate
        {
            get { return ConverterUtils.GetShortDateString(AcceptanceDate); }
            set { AcceptanceDate = ConverterUtils.GetDateFromString(value); }
        }
    }
}
