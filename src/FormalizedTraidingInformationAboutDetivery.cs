/*
 * Carries a document's number, date and name. Attributes declare the date and name required and
 * limit the number and name to 1 to 256 characters. FormalizedTradingDocument holds this type as
 * InformationAboutDelivery.
 */
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;
using System;

namespace Jalmevo.Client.Api
{
    public class FormalizedTraidingInformationAboutDelivery
    {
        /// <summary>
        /// Порядковый номер документа
        /// </summary>
        [RequiredLength(MinLength =1, MaxLength =256,PropertyName = "Порядковый номер документа")]
        public string Num { get; set; }
       
        /// <summary>
        /// Дата документа
        /// </summary>
        [Required("Дата документа")]
        public Nullable<DateTime> Date { get; set; }

        /// <summary>
        /// Наименование документа 
        /// </summary>
        [Required("Наименование документа")]
        [RequiredLength(MinLength =1, MaxLength = 256, PropertyName = "Наименование документа")]
        public string Name { get; set; }
    }
}
