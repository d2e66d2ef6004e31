/*
 * Holds a transport waybill's number and date, and records whether a date was ever assigned.
 */
using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// 【A.99.1】Транспорт.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class WayBill : ComObjectSafety
    {
        /// <summary>
        /// Номер транспортной накладной
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 256, PropertyName = "Номер транспортной накладной")]
        public string Number { get; set; }

        private DateTime _date;
        public DateTime Date
        {
            get { return _date; }
            // Any assignment, even default(DateTime), sets DateSpecified to true. Nothing here
            // resets it, so a waybill whose Date was never set keeps it false.
            set
            {
                _date = value;
                DateSpecified = true;
            }
        }

        internal bool DateSpecified { get; set; }
    }
}
