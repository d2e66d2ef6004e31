using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Содержание факта хозяйственной жизни
    /// </summary>
    public class ContentOfFactsOfEconomicLife
    {
        /// <summary>
        /// Сведения о передаче (сдаче) товаров
        /// </summary>
        [Required("Сведения о передаче (сдаче) товаров")]
        public InformationAbountDelivery InformationAbountDelivery { get; set; }

        /// <summary>
        /// Информационное поле документа
        /// </summary>
        public AdditionalInformationInvoice InformationField { get; set; }
    }
}
