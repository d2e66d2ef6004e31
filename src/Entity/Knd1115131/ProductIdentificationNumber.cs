/*
 * Identifies product packaging: arrays of box types and their identifier values, plus one
 * transport package identifier. Each carries a length rule of 1 to 255.
 */
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// There is no constructor, so both arrays stay null until assigned.
    /// </summary>
    public class ProductIdentificationNumber
    {
        #region Single

        /// <summary>
        /// Сведения о транспортной упаковке.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор")]
        public BoxType[] NameBoxs { get; set; }

        /// <summary>
        /// Идентификатор
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор")]
        public string[] ValueBoxs { get; set; }

        /// <summary>
        ///  Уникальный идентификатор транспортной упаковки.
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Уникальный идентификатор транспортной упаковки")]
        public string IdBox { get; set; }

        #endregion
    }
}
