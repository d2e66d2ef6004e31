/*
 * Groups a car's Id, Mark and Num with nested PackageData and PersonData references, which stay
 * null until assigned.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class CarData : ComObjectSafety
    {
        public long Id { get; set; }
        public string Mark { get; set; }
        public string Num { get; set; }
        public PackageData Package { get; set; }
        public PersonData Driver { get; set; }
    }
}
