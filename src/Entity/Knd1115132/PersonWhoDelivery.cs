/*
 * Has the same members and rules as PersonWhoDelivery in Knd1115131: a required full name and a
 * position of up to 128 characters. The two abstract types are unrelated, so neither can stand in
 * for the other.
 */
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115132
{
    public abstract class PersonWhoDelivery
    {
        #region Single

        /// <summary>
        /// ФИО лица, передавшего товары (груз)
        /// </summary>
        [Required("Фамилия, имя, отчество")]
        public PersonName PersonName { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 128, PropertyName = "Должность")]
        public string Position { get; set; }

        #endregion
    }
}
