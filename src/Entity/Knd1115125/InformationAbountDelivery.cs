using Jalmevo.Client.Api.Validation;
using System;
using System.Collections.Generic;
using Jalmevo.Client.Api.Entity.Knd1115125;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Сведения о передаче (сдаче) товаров
    /// </summary>
    public class InformationAbountDelivery
    {

        /// <summary>
        /// Содержание операции
        /// </summary>
        [Required("Содержание операции")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public string ContentsOfOperation { get; set; }

        /// <summary>
        /// Вид операции
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Вид операции")]
        public string TypeOfOperation { get; set; }


        /// <summary>
        /// Дата совершения операции
        /// </summary>
        public DateTime? DateOfDelivery { get; set; }

        /// <summary>
        /// Сведения об исправленном документе
        /// </summary>
        public System.Collections.Generic.IEnumerable<ReasonOfDelivery> ReasonOfDeliveries { get; set; }

        /// <summary>
        /// Сведения о лице, подписавшем документ
        /// </summary>
        public PersonWhoDelivery PersonWhoDelivery { get; set; }

        /// <summary>
        /// Сведения о транспортировке и грузе
        /// </summary>
        public TransportAndCargo TransportAndCargo { get; set; }

        /// <summary>
        /// Сведения о передаче
        /// </summary>
        public InformationAboutThingTransfer InformationAboutThingTransfer { get; set; }
    }
}
