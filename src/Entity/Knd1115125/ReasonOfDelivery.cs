using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    /// <summary>
    /// Сведения о документе - основании
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ReasonOfDelivery : ComObjectSafety
    {
        /// <summary>
        /// Наименование документа - основания
        /// </summary>
        [Required("Наименование документа - основания")]
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Наименование документа - основания")]
        public string DocumentName { get; set; }

        /// <summary>
        /// Номер документа - основания
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 255, PropertyName = "Номер документа - основания")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Дата документа - основания
        /// </summary>
        public DateTime? DocumentDate { get; set; }

        /// <summary>
        /// Иные сведения
        /// </summary>
        public string OtherInfo { get; set; }
    }
}
