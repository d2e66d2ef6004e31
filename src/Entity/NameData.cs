/*
 * Holds name, full name, brand, analog and functional name strings, plus SubBrand as an int that
 * defaults to zero.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class NameData : ComObjectSafety
    {
        public string Name { get; set; }

        public string FullName { get; set; }

        public string Brand { get; set; }

        public int SubBrand { get; set; }

        public string AnalogName { get; set; }
        public string FunctionalName { get; set; }
    }
}
