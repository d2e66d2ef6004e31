using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Converters;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity.ParticipiantInfo
{
    /// <summary>
    /// Participant details with a 12-digit INN and a person's full name. The first two INN digits
    /// may not both be zero: "001234567890" fails the pattern, while "011234567890" passes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FlEconomicLifeParticipiantInfo : EconomicLifeParticipiantInfo
    {        
        /// <summary>
        /// ИНН ФЛ физического лица (кроме лица, указанного в пункте 4 статьи 144 и пункте 2 статьи 176.1 Кодекса)
        /// </summary>
        [ExactLength(new int[] { 12 }, PropertyName = "ИНН")]
        [Pattern(new string[] { @"^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$" }, PropertyName = "ИНН")]
        [Required("ИНН")]
        public string Inn { get; set; }
       
        /// <summary>
        /// Иные сведения, идентифицирующие физическое лицо 
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения, идентифицирующие физическое лицо")]
        public string OtherInfo { get; set; }

        /// <summary>
        /// Фамилия, имя и (при наличии) отчество
        /// </summary>
        [Required("ФИО")]
        public PersonName Initials { get; set; }
    }
}
