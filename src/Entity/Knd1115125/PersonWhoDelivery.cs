using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Сведения о лице, подписавшем документ
    /// </summary>
    public abstract class PersonWhoDelivery
    {
        /// <summary>
        /// Фамилия, имя, отчество
        /// </summary>
        [Required("Фамилия, имя, отчество")]
        public PersonName PersonName { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 128, PropertyName = "Должность")]
        public string Position { get; set; }
    }
}
