using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Заполняется при реализации товаров, иму­щественных прав структурным подразделением организации иди иной организацией, не являющейся налого­плательщиком
    /// </summary>
    public class AdditionalProductInformation
    {
        /// <summary>
        /// Признак товара
        /// </summary>
        public ProductFlag? ProductFlag { get; set; }

        /// <summary>
        /// Дополнительная информация о признаке
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 4, PropertyName = "Дополнительная информация о признаке")]
        public string AdditionalInfoAboutProductFlag { get; set; }

        /// <summary>
        /// Характеристика товара
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Характеристика товара")]
        public string ProductSpecification { get; set; }
        /// <summary>
        /// Единица измерения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование единицы измерения")]
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// Страна
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Краткое наименование страны происхождения товара")]
        public string NameOfCountryOfOriginOfGoods { get; set; }

        /// <summary>
        /// Количество надлежит отпустить
        /// </summary>
        [ValidateDecimalTotallDigits(26, PropertyName = "\"Количество надлежит отпустить\"")]
        [ValidateDecimalFractionDigits(11, PropertyName = "\"Количество надлежит отпустить\"")]
        public decimal? NumberShouldRelease { get; set; }

        /// <summary>
        /// Счет дебет
        /// </summary>
        [Pattern(new[] { "^[0-9]{9}$", "\"Корреспондирующие счета: дебет\"" }, PropertyName = "Корреспондирующие счета: дебет")]
        public string OffsettingEntryDebit { get; set; }

        /// <summary>
        /// Счет кредит
        /// </summary>
        [Pattern(new[] { "^[0-9]{9}$", "\"Корреспондирующие счета: кредит\"" }, PropertyName = "Корреспондирующие счета: кредит")]
        public string OffsettingEntryCredit { get; set; }
    }
}
