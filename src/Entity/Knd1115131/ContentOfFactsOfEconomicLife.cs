using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Only the delivery block is required. InformationField has no attribute and may stay null.
    /// </summary>
    public class ContentOfFactsOfEconomicLife
    {
        #region Single

        /// <summary>
        /// Сведения о факте хозяйственной жизни (операции)
        /// </summary>
        [Required("Сведения о передаче (сдаче) товаров")]
        public InformationAbountDelivery InformationAbountDelivery { get; set; }

        /// <summary>
        /// Дополнительная информация
        /// </summary>
        public AdditionalInformationInvoice InformationField { get; set; }

        #endregion
    }
}
