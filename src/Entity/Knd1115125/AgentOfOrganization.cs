using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Лицо, действующее по доверенности
    /// </summary>
    public class AgentOfOrganization : PersonWhoDelivery
    {
        /// <summary>
        /// Иные сведения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения")]
        public string OtherInformation { get; set; }

        /// <summary>
        /// Наименование организации
        /// </summary>
        [Required("Наименование организации")]
        [RequiredLength(MinLength = 1, MaxLength = 128, PropertyName = "Наименование организации")]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Основание, по которому организации доверена отгрузка товаров
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание, по которому организации доверена отгрузка товаров")]
        public string AuthorityOfDelivery { get; set; }


        /// <summary>
        /// Основание полномочий представителя
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание полномочий представителя")]
        public string AuthorityOfAgent { get; set; }
    }
}
