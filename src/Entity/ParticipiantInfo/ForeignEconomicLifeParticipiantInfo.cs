using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.ParticipiantInfo
{
    /// <summary>
    /// Сведения об иностранном лице - участнике хозяйственной жизни
    /// </summary>
    internal class ForeignEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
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

        /// <summary>
        /// Страна
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Страна")]
        public string Country { get; set; }
    }
}
