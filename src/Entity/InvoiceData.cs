/*
 * Holds an invoice's string Id and Num with a nullable Date left null until set.
 */
using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class InvoiceData : ComObjectSafety
    {
        public string Id { get; set; }
        public string Num { get; set; }
        public DateTime? Date { get; set; }
    }
}
