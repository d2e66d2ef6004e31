/*
 * Plain settable holder of four string values describing one volume entry in a product's
 * characteristics.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class VolumeData : ComObjectSafety 
    {


        public string Id { get; set; }
        public string Measure { get; set; }
        public string NameFull { get; set; }
        public string Value { get; set; }
    }
}
