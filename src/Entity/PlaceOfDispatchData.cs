/*
 * Pairs a dispatch address with quantity details and unit ids; the constructor creates both lists
 * empty, though their public setters let callers replace them or set them to null.
 */
using System.Collections.Generic;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class PlaceOfDispatchData : ComObjectSafety
    {
        public PlaceOfDispatchData()
        {
            Quantity = new List<QuantityDetailData>();
            UnitsId = new List<UnitData>();
        }

        /// <summary>
        /// Место отгрузки
        /// </summary>
        public string Address { get; set; }
        public IList<QuantityDetailData> Quantity { get; set; }
        public IList<UnitData> UnitsId { get; set; }

    }
}
