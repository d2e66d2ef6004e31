using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник ЭДО.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EdoParticipant : ComObjectSafety, IParticipantWithAgreement
    {
        /// <summary>
        /// Участник ЭДО.
        /// </summary>
        public EdoParticipant()
        {
            // Name has a private setter, so this is the only place it is created. Callers,
            // including COM clients, fill in this instance rather than replace it.
            this.Name = new Name();
            // Starts non-null, but the public setter lets callers replace it, including with null.
            this.Agreement = new Agreement();
        }

        /// <summary>
        /// ИНН участника документооборота
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// КПП участника документооборота
        /// </summary>
        public string Kpp { get; set; }

        /// <summary>
        /// Наименование участника.
        /// </summary>
        public Name Name { get; private set;  }

        /// <summary>
        /// Информация о договоре.
        /// </summary>
        public IAgreement Agreement { get; set; }

        /// <summary>
        /// Организационно правовая форма.
        /// </summary>
        public LegalFormType LegalForm { get; set; }
        
        /// <summary>
        /// Идентификатор участника документооборота
        /// </summary>
        [RequiredLength(MinLength=4, MaxLength = 46, PropertyName = "Идентификатор участника документооборота")]
        public string Identifier { get; set; }
    }
}
