using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    /// <summary>
    /// Ответственное лицо.
    /// </summary>
    public class ResponsiblePerson : ComObjectSafety
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="firstName">Имя.</param>
        /// <param name="lastName">Фамилия.</param>
        /// <param name="middleName">Отчество.</param>
        public ResponsiblePerson(string firstName, string lastName, string middleName)
        {
            // Values are stored as given, so null or empty names are accepted. Ul passes the three
            // parts of ResponsiblePersonName here.
            FirstName = firstName;
            LastName = lastName;
            MiddleName = middleName;
        }

        /// <summary>
        /// Имя.
        /// </summary>
        public string FirstName { get; private set; }

        /// <summary>
        /// Фамилия.
        /// </summary>
        public string LastName { get; private set; }

        /// <summary>
        /// Отчество.
        /// </summary>
        public string MiddleName { get; private set; }
    }
}
