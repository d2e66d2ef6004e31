using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity.Knd1115127
{
    /// <summary>
    /// Реквизиты исправления счета фактуры
    /// </summary>
    public class CorrectionOfSchF
    {

        
        /// <summary>
        /// Дата исправления
        /// </summary>
        [Required("Дата исправления")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Номер исправления счета фактуры
        /// </summary>
        [Required("\"Номер исправления счета-фактуры\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Номер исправления счета-фактуры\"")]
        public string Number { get; set; }
    }

    /// <summary>
    /// Реквизиты счета фактуры
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SchFactInfo : ComObjectSafety
    {

        /// <summary>
        /// Инициализация экземпляров
        /// </summary>
        public SchFactInfo()
        {
            // Starts empty so corrections can be appended directly. An invoice with no corrections
            // keeps an empty list, not null.
            Corrections = new System.Collections.Generic.List<CorrectionOfSchF>();
            // Date is non-nullable, so without this it would be DateTime.MinValue. It defaults to
            // the local clock time at construction, including the time of day, and stays that way
            // unless the caller sets it.
            Date = DateTime.Now;
        }
        /// <summary>
        /// Дата составления счета фактуры
        /// </summary>
        [Required("Дата составления счета-фактуры")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Номер счета фактуры
        /// </summary>
        [Required("\"Номер исправления счета-фактуры\"")]
        [RequiredLength(MinLength = 1, MaxLength = 1000, PropertyName = "\"Порядковый номер счета-фактуры\"")]
        public string Number { get; set; }
        
        /// <summary>
        /// Коррекции
        /// </summary>
        public System.Collections.Generic.List<CorrectionOfSchF> Corrections { get; set; }
    }
}
