using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Extra participant details. CurrencyRate allows at most 10 digits in total, at most 4 of them
    /// after the point: 123456.7890 fits, while 1234567.8901, with 11 digits, does not.
    /// CurrencyRate and ConditionsNds are nullable, so they can be left unset.
    /// </summary>
    public class AdditionalInfoAboutParticipantInfo
    {
        #region Single

        /// <summary>
        /// Идентификатор государственного контракта
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Идентификатор государственного контракта")]
        public string IdStateContract { get; set; }

        /// <summary>
        /// Валюта: Наименование
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Валюта: Наименование")]
        public string Currency { get; set; }

        /// <summary>
        /// Курс валюты
        /// </summary>
        [ValidateDecimalTotallDigits(10, PropertyName = "\"Курс валюты\"")]
        [ValidateDecimalFractionDigits(4, PropertyName = "\"Курс валюты\"")]
        public Decimal? CurrencyRate { get; set; }

        /// <summary>
        /// Обстоятельства получения удостоверения
        /// </summary>
        public ReasonType ReasonType { get; set; }

        /// <summary>
        /// Сведения о факторинге
        /// </summary>
        public EconomicLifeParticipiantInfo FactorDetails { get; set; }

        /// <summary>
        /// Сведения о продавце при осуществлении операций с государственным или муниципальным имуществом
        /// </summary>
        public SellerInfoAboutStatePurchase SellerInfoAboutStatePurchase { get; set; }

        /// <summary>
        /// Условия применения НДС по модели 1 счета-фактуры
        /// </summary>
        public ConditionsNDS? ConditionsNds { get; set; }

        #endregion

    }

}
