using System;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Сведения о передаче (сдаче) товаров
    /// </summary>
    public class InformationAboutThingTransfer
    {
        /// <summary>
        /// Дата совершения
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Иные сведения
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Сведения о передаче")]
        public string Information { get; set; }
    }
}
