/*
 * Holds an integer Id and a Gtin string, with no checks on either.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class AnalogProductData : ComObjectSafety
    {
        public int Id { get; set; }
        public string Gtin { get; set; }
    }
}
