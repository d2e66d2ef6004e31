namespace Jalmevo.Client.Api.Entity.Knd1115131
{

    /// <summary>
    /// Сведения об участнике хозяйственной жизни, непосредственно осуществившем передачу товаров (груза).
    /// </summary>
    public class EconomicLifeParticipianShipmentInfo
    {
        /// <summary>
        /// Сведения об участнике передачи
        /// </summary>
        public EconomicLifeParticipiantInfo ParticipianShipmentInfo { get; set; }

        /// <summary>
        /// A plain flag with no validation attribute. It is false until set.
        /// </summary>
        public bool WasCreatedAsHimSelf { get; set; }
    }
}
