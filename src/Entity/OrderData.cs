/*
 * Holds an order's Id and Num with separate nullable date and time values for the order itself and
 * for its delivery.
 */
using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class OrderData : ComObjectSafety
    {
        public string Id { get; set; }

        public string Num { get; set; }

        public DateTime? DeliveryDate { get; set; }
        public DateTime? DeliveryTime { get; set; }

        public DateTime? Date { get; set; }
        public DateTime? Time { get; set; }
    }
}
