/*
 * Holds a correction's date and sequence number for COM clients. Attributes declare the checks:
 * both values are required, and the number must be at least 1 and no more than three digits long,
 * so 1 through 999 pass.
 */
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CorrectionInfoEx : ComObjectSafety
    {       
        /// <summary>
        /// Дата исправления
        /// </summary>
        [Required("Дата исправления")]
        public Nullable<DateTime> Date { get; set; }

        /// <summary>
        /// Порядковый номер исправления
        /// </summary>
        [Required("\"Порядковый номер исправления\"")]
        [ValidateIntegerTypeAndValue(MinValue=1, PropertyName = "Порядковый номер исправления")]
        [ValidateIntegerTypeAndLength(MaxLength=3, PropertyName = "Порядковый номер исправления")]
        public Int32 Number { get; set; }
    }
}
