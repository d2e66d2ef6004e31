/*
 * Participant data for a foreign legal entity. It adds a required full name of up to 1000
 * characters, identifying details and a country name to the shared participant fields.
 */
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly.
    /// </summary>
    class ForeignEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
    {
        #region Single

        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование полное")]
        [Required("Наименование полное")]
        public string Name { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения, идентифицирующие юридическое лицо")]
        public string OtherInfo { get; set; }

        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Страна")]
        public string Country { get; set; }

        #endregion
    }
}
