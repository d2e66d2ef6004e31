using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// One traceability entry. NumberProduct is required and has at most 29 characters. Unit is
    /// Required but has no length bounds. NumberOfUnits is a non-nullable decimal, so an unassigned
    /// value is 0, not null. It allows 26 digits with up to 11 fractional, for example 15 integer
    /// digits plus 11 decimals.
    /// </summary>
    public class InfoAboutTraceability
    {
        #region Single

        /// <summary>
        /// Регистрационный номер партии товаров
        /// </summary>
        [Required("Регистрационный номер партии товаров")]
        [RequiredLength(MinLength = 1, MaxLength = 29, PropertyName = "Регистрационный номер партии товаров")]
        public string NumberProduct { get; set; }


        /// <summary>
        /// Единица количественного учета товара, используемая в целях осуществления прослеживаемости
        /// </summary>
        [Required("Единица количественного учета товара, используемая в целях осуществления прослеживаемости")]
        public string Unit { get; set; }

        /// <summary>
        /// Наименование единицы количественного учета товара, используемой в целях осуществления прослеживаемости
        /// </summary>
        [Required("Наименование единицы количественного учета товара, используемой в целях осуществления прослеживаемости")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование единицы количественного учета товара, используемой в целях осуществления прослеживаемости")]
        public string NameUnit { get; set; }

        /// <summary>
        /// Количество товара в единицах измерения прослеживаемого товара
        /// </summary>
        [Required("Количество товара в единицах измерения прослеживаемого товара")]
        [ValidateDecimalTotallDigits(26, PropertyName = "Количество товара в единицах измерения прослеживаемого товара")]
        [ValidateDecimalFractionDigits(11, PropertyName = "Количество товара в единицах измерения прослеживаемого товара")]
        public decimal NumberOfUnits { get; set; }

        /// <summary>
        /// Дополнительный показатель для идентификации товаров, подлежащих прослеживаемости
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Дополнительный показатель для идентификации товаров, подлежащих прослеживаемости")]
        public string AdditionalIndicator { get; set; }

        #endregion


    }
}
