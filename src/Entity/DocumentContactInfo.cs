using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Поручения, обратная связь
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DocumentContactInfo : ComObjectSafety
    {
        /// <summary>
        /// Ответственный
        /// </summary>
        public string Person { get; set; }

        /// <summary>
        /// Подразделение
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// Контакт
        /// </summary>
        public string Contact { get; set; }
    }
}
