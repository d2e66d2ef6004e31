/*
 * Describes a packaging level by string Id, SSCC, Level, Name, Cod, PackageType and PalleteType
 * plus a LowerPack list. The constructor creates Pack empty, but its public setter allows
 * replacing it, even with null.
 */
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class PackagType : ComObjectSafety
    {
        public PackagType()
        {
            Pack = new List<LowerPack>();
        }

        public string Id { get; set; }
        public string SSCC { get; set; }
        public string Level { get; set; }
        public string Name { get; set; }
        public string Cod { get; set; }
        public string PackageType { get; set; }
        public string PalleteType { get; set; }
        public IList<LowerPack> Pack { get; set; }
    }
}
