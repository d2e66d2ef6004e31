using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник документооборота.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Participant : ComObjectSafety, IParticipant
    {
        /// <summary>
        /// Участник документооборота.
        /// </summary>
        public Participant()
        {
            // Name starts as an empty Name object, so COM callers can fill its fields in place
            // without creating one first. The setter can still replace it, including with null.
            Name = new Name();
        }

        /// <summary>
        /// Идентификатор участника документооборота
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// ИНН участника документооборота
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// КПП участника документооборота
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// Наименование участника
        /// </summary>
        public Name Name { get; set; }

        /// <summary>
        /// Организационно правовая форма
        /// </summary>
        public LegalFormType LegalForm { get; set; }
    }
}
