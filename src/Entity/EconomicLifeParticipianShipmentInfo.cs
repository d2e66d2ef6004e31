namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Информация о грузоотправителе.
    /// </summary>
    public class EconomicLifeParticipianShipmentInfo
    {
        /// <summary>
        /// Информация о грузоотправителе.
        /// </summary>
        public EconomicLifeParticipiantInfo ParticipianShipmentInfo { get; set; }

        /// <summary>
        /// Признак "Был создан как он сам (то есть от лица вышестоящей организации, осуществляющей погашение кредиторской задолженности)".
        /// </summary>
        public bool WasCreatedAsHimSelf { get; set; }
    }
}
