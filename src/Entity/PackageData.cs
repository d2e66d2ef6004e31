/*
 * Holds package Id, code, name and pallet type with a PackageGoodsData made in the constructor;
 * Product's private setter means callers edit that object, not replace it. QuantityPeGoods is a
 * byte, 0 to 255.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class PackageData : ComObjectSafety
    {
        public PackageData()
        {
            Product = new PackageGoodsData();
        }

        public string Id { get; set; }
        public string Cod { get; set; }
        public string Name { get; set; }
        public string PaletToType { get; set; }
        public byte QuantityPeGoods { get; set; }
        public PackageGoodsData Product { get; private set; }
    }
}
