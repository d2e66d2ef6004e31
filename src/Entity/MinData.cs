/*
 * Holds a quantity, its measure id and measure name, all as unparsed strings.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class MinData : ComObjectSafety
    {
        public string Qty { get; set; }
        public string IdMeasure { get; set; }
        public string Measure { get; set; }
    }
}
