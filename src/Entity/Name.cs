using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Наименование участника: организация (для ЮЛ) или ФИО (для ИП, физического лица)
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Name : ComObjectSafety
    {
        public Name()
        {
            // Person is created up front, so callers can fill in name parts without a null check,
            // even for an organization.
            Person = new PersonName();
        }

        /// <summary>
        /// Наименование организации
        /// </summary>
        public string Organization { get; set; }

        /// <summary>
        /// ФИО физического лица (индивидуального предпринимателя)
        /// </summary>
        public PersonName Person { get; set; }
    }
}
