using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.Client.Api.Validation;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity.ParticipiantInfo
{
    /// <summary>
    /// Сведения об индивидуальном предпринимателе - участнике хозяйственной жизни
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class IpEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
    {
        /// <summary>
        /// ИНН
        /// </summary>
        [ExactLength(12, PropertyName = "ИНН")]
        [Pattern("^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", PropertyName = "ИНН")]
        [Required("ИНН")]
        public string Inn { get; set; }

        /// <summary>
        /// Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "Реквизиты свидетельства о государственной регистрации индивидуального предпринимателя")]
        public string CertificateOfStateRegistration { get; set; }

        ///<summary>
        ///Иные сведения, идентифицирующие физическое лицо
        ///</summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения, идентифицирующие физическое лицо")]
        public string OtherInfo { get; set; }

        /// <summary>
        /// Фамилия, имя, отчество
        /// </summary>
        [Required("ФИО")]
        public PersonName Initials { get; set; }
    }
}
