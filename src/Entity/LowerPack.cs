/*
 * Holds a packaging code and name as strings; PackagType.Pack lists these.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class LowerPack : ComObjectSafety
    {
        public string Cod { get; set; }

        public string Name { get; set; }
    }
}
