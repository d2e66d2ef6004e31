using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    /// <summary>
    /// Сведения о лице, подписавшем документ from
    /// </summary>
    public class EmployeeOfSellerOrganizationFl : PersonWhoDelivery
    {
        /// <summary>
        /// Иные сведения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Иные сведения")]
        public string OtherInformation { get; set; }

        /// <summary>
        /// Основание полномочий
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 120, PropertyName = "Основание полномочий")]
        public string Authority { get; set; }
    }
}
