/*
 * Holds discount price, amount with VAT, percent, unit, bonus rate, code, rate and price, all as
 * strings, so no rounding or numeric checks happen here.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class DiscountType : ComObjectSafety
    {
        public string DiscountPrice { get; set; }
        public string DiscountWithVat { get; set; }
        public string Percent { get; set; }
        public string Unit { get; set; }
        public string BonusRate { get; set; }
        public string Cod { get; set; }
        public string Rate { get; set; }
        public string Price { get; set; }
    }
}
