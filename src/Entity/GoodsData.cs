/*
 * Holds a goods count, a gross PriceType and a product list the constructor creates empty; this
 * class does not derive from ComObjectSafety.
 */
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class GoodsData 
    {
        public GoodsData()
        {
            Products = new List<ProductData>();
        }
        public int QuantityTypeGoods { get; set; }
        public PriceType GrossPrice { get; set; }
        public IList<ProductData> Products { get; private set; }
    }
}
