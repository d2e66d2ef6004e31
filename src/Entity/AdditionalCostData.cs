/*
 * Holds an additional cost's code, rate, cost, VAT, amount with VAT, percent and description, all
 * as strings, so nothing here parses or checks numbers.
 */
using System;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class AdditionalCostData : ComObjectSafety
    {
        public String Cod { get; set; }
        public String Rate { get; set; }
        public String Cost { get; set; }
        public String Vat { get; set; }
        public String WithVat { get; set; }
        public String Percent { get; set; }
        public String Description { get; set; }
    }
}
