using System;
using Jalmevo.Client.Api.Validation;
using Jalmevo.Client.Api.Entity.Knd1115125;
namespace Jalmevo.Client.Api.Entity.Knd1115126
{
    /// <summary>
    /// Класс модели данных СведПолуч
    /// </summary>
    public class InformationAboutAcceptance
    {
        /// <summary>
        /// Дата получения товаров (работ, услуг), имущественных прав
        /// </summary>
        public DateTime? Date { get; set; }
        /// <summary>
        /// Содержание операции
        /// </summary>
        [Required(@"Содержание операции")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Содержание операции")]
        public string ContentsOfOperation { get; set; }
        ///<summary>Класс пакета СведЛицПолучДокТип </summary>
        public PersonWhoDelivery PersonWhoAccept { get; set; }
    }
}
