using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.ParticipiantInfo
{
    /// <summary>
    /// Доплнительная информация об участнике хозяйственной жизни
    /// </summary>
    public class AdditionalInfoAboutParticipantInfo
    {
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
        public decimal? CurrencyRate { get; set; }
    }
}
