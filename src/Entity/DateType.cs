/*
 * Holds nullable production, best-before and warranty dates; null marks a date that is absent.
 */
using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class DateType : ComObjectSafety
    {
        public DateTime? Production { get; set; }
        public DateTime? BestBefore { get; set; }
        public DateTime? Warranty { get; set; }
    }
}
