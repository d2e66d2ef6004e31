using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Delivery details. Only ContentsOfOperation is required, at 1 to 255 characters. Every other
    /// member carries no Required attribute.
    /// </summary>
    public class InformationAbountDelivery
    {
        #region Single

        /// <summary>
        /// Содержание операции (текст)
        /// </summary>
        [Required("Содержание операции")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public String ContentsOfOperation { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Вид операции")]
        public String TypeOfOperation { get; set; }

        /// <summary>
        /// Дата отгрузки, передачи, передачи в переработку
        /// </summary>
        public DateTime? DateOfDelivery { get; set; }

        /// <summary>
        /// No attribute sits on this sequence. Each ReasonOfDelivery requires its own DocumentName.
        /// </summary>
        public IEnumerable<ReasonOfDelivery> ReasonOfDeliveries { get; set; }

        /// <summary>
        /// Сведения о передаче (сдаче) товаров
        /// </summary>
        public PersonWhoDelivery PersonWhoDelivery { get; set; }

        /// <summary>
        /// Сведения о транспортировке
        /// </summary>
        public TransportAndCargo TransportAndCargo { get; set; }

        /// <summary>
        /// Сведения о передаче (акцептовании)
        /// </summary>
        public InformationAboutThingTransfer InformationAboutThingTransfer { get; set; }

        /// <summary>
        /// Nullable, like DateEnd. Neither carries a validation attribute.
        /// </summary>
        public DateTime? DateBegin { get; set; }

        public DateTime? DateEnd { get; set; }
        #endregion
    }
}
