/*
 * Holds GTIN and QuantityPackage as ulong, while IdMeasure, PackageWight and CleanWeight are bytes
 * and so cannot exceed 255.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class PackageGoodsData : ComObjectSafety
    {
        public long Id { get; set; }
        public ulong GTIN { get; set; }
        public ulong QuantityPackage { get; set; }
        public byte IdMeasure { get; set; }
        public string Measure { get; set; }
        public byte PackageWight { get; set; }
        public byte CleanWeight { get; set; }
    }
}
