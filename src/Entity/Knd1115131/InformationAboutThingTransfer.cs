/*
 * Holds the date and free-text details of a transfer. Both are optional, and the text is capped at
 * 1000 characters.
 */
using System;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    public class InformationAboutThingTransfer
    {
        /// <summary>
        /// Дата
        /// </summary>
        public DateTime? Date { get; set; }
        /// <summary>
        /// Сведения о передаче
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "Сведения о передаче")]
        public string Information { get; set; }
    }
}
