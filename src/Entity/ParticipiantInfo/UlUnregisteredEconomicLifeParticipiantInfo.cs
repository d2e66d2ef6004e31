using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.ParticipiantInfo
{
    /// <summary>
    /// Сведения о не зарегистрированной на территории тсуд организации - участнике хозяйственной жизни 
    /// </summary>
    internal class UlUnregisteredEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
    {
        /// <summary>
        /// Наименование
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование полное")]
        [Required("Наименование полное")]
        public string Name { get; set; }

        /// <summary>
        /// Иные сведения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения, идентифицирующие юридическое лицо")]
        public string OtherInfo { get; set; }
    }
}
