using System.Collections.Generic;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Transport details. Carrier accepts any EconomicLifeParticipiantInfo subclass. Information
    /// allows 1 to 1000 characters, and WayBill carries no attribute.
    /// </summary>
    public class TransportAndCargo
    {
        #region Single

        /// <summary>
        /// Реквизиты товарно-транспортных или транспортных документов
        /// </summary>
        public IEnumerable<WayBill> WayBill { get; set; }

        /// <summary>
        /// Сведения о грузоперевозчике
        /// </summary>
        public EconomicLifeParticipiantInfo Carrier { get; set; }

        /// <summary>
        /// Сведения о транспортировке и грузе
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Сведения о транспортировке и грузе")]
        public string Information { get; set; }
        #endregion
    }
}
