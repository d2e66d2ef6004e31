/*
 * Has the same members and length limits as EmployeeOfSellerOrganization, over the same inherited
 * name and position. It adds no Required rule, so only the inherited PersonName is required.
 */
using Jalmevo.Client.Api.Entity.Knd1115132;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    public class EmployeeOfSellerOrganizationFl : PersonWhoDelivery
    {
        #region Single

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

        #endregion
    }
}
