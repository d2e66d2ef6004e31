using System.Linq;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Фамилия, имя, отчество физического лица
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PersonName : ComObjectSafety
    {
        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        public string MiddleName { get; set; }

        /// <summary>
        /// ФИО одной строкой: фамилия, имя, отчество через пробел, пустые части пропускаются.
        /// </summary>
        public string ToStringName()
        {
            // Blank or whitespace-only parts are dropped and the rest are trimmed, so no double
            // spaces appear. For example, ("  X ", "", "Y") gives "X Y". If every part is blank,
            // the result is an empty string.
            return string.Join(" ", new[] { LastName, FirstName, MiddleName }
                .Where(part => !string.IsNullOrWhiteSpace(part))
                .Select(part => part.Trim()));
        }
    }
}
