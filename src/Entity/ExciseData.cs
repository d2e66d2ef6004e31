/*
 * Holds excise name, code, fee and percent as strings, but Rate as an int, which defaults to zero.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class ExciseData : ComObjectSafety
    {
        public string Name { get; set; }
        public string Cod { get; set; }
        public int Rate { get; set; }
        public string Fee { get; set; }
        public string Percent { get; set; }
    }
}
