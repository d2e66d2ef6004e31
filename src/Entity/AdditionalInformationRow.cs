using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Строка таблицы с информацией для заполнения в строке 7 корректировочного счета-фактуры.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AdditionalInformationRow : ComObjectSafety
    {
        /// <summary>
        /// Идентификатор 
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 50, PropertyName = "Идентификатор")]
        public string Identif { get; set; }

        /// <summary>
        /// Значение
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Значение")]
        public string Znachen { get; set; }
    }
}
