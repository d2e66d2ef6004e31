using System;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    public partial class InformationAbountWorkResultAcceptance
    {
        /// <summary>
        /// Содержание операции
        /// </summary>
        [Required("Содержание операции")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public string ContentsOfOperation { get; set; }

        /// <summary>
        /// Дата создания счета
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дата получения товаров
        /// </summary>
        public DateTime? DateOfThingReciption { get; set; }

        /// <summary>
        /// Сведения о получении
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Сведения о получении")]
        public string ThingReciptionInformation { get; set; }

        /// <summary>
        /// Поле информации счета-фактуры
        /// </summary>
        public AdditionalInformationInvoice InformationField { get; set; }

        /// <summary>
        /// Вид операции 2
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Вид операции")]
        public string TypeOfOperation { get; set; }
        
    }
}
