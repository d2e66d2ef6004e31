/*
 * Participant data for a registered legal entity: a required full name of up to 1000 characters
 * plus an INN and a KPP, each checked for exact length and a pattern. The INN needs ten digits
 * whose first two are not both zero. The KPP needs four digits (the first two not both zero), then
 * two digits or capital Latin letters, then three digits, so 12340A001 passes.
 */
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class UlEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
    {
        #region Single

        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Наименование полное")]
        [Required("Наименование полное")]
        public string Name { get; set; }

        /// <summary>
        /// ИНН
        /// </summary>
        [ExactLength(10, PropertyName = "ИНН")]
        [Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{8}$", PropertyName = "ИНН")]
        public string Inn { get; set; }

        /// <summary>
        /// КПП
        /// </summary>
        [ExactLength(9, PropertyName = "КПП")]
        [Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})([0-9]{2})([0-9A-Z]{2})([0-9]{3})$", PropertyName = "КПП")]
        public string Kpp { get; set; }

        public bool DefInn { get; set; }

        public bool DefKpp { get; set; }

        #endregion
    }
}
