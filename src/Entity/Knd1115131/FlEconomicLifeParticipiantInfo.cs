using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Inn is exactly 12 digits, and the pattern rejects "00" as the first two: "0112…" passes,
    /// "0012…" fails. Unlike IpEconomicLifeParticipiantInfo, Inn is Required here, as is the name.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class FlEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
    {
        #region Single

        /// <summary>
        /// ИНН
        /// </summary>
        [ExactLength(12, PropertyName = "ИНН")]
        [Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", PropertyName = "ИНН")]
        [Required("ИНН")]
        public string Inn { get; set; }

        /// <summary>
        /// Иные сведения, идентифицирующие физическое лицо
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения, идентифицирующие физическое лицо")]
        public string OtherInfo { get; set; }

        /// <summary>
        /// ФИО
        /// </summary>
        [Required("ФИО")]
        public PersonName Initials { get; set; }

        /// <summary>
        /// Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя.
        /// </summary>
        public string GosRegistrIP { get; set; }

        #endregion
    }
}
