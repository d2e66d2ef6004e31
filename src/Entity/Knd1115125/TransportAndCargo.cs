using System.Collections.Generic;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Сведения о транспортировке и грузе
    /// </summary>
    public class TransportAndCargo
    {
        /// <summary>
        /// Транспортные накладные
        /// </summary>
        public IEnumerable<WayBill> WayBill { get; set; }

        /// <summary>
        /// Перевозчик
        /// </summary>
        public EconomicLifeParticipiantInfo Carrier { get; set; }

        /// <summary>
        /// Иные сведения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Сведения о транспортировке и грузе")]
        public string Information { get; set; }
    }
}
