using System;
using Jalmevo.Client.Api.Entity.Knd1115125;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    public partial class InformationAboutAcceptance
    {

        /// <summary>
        /// Лицо, принявшее ТМЦ
        /// </summary>
        public PersonWhoDelivery PersonWhoAccept { get; set; }

        /// <summary>
        /// Дата приема
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Вид операции 1
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Вид операции")]
        public string TypeOfOperation { get; set; }


        /// <summary>
        /// Поле информации счета-фактуры
        /// </summary>
        public AdditionalInformationInvoice InformationField { get; set; }

        /// <summary>
        /// Содержание операции
        /// </summary>
        [Required("Содержание операции")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public string ContentsOfOperation { get; set; }


    }
}
