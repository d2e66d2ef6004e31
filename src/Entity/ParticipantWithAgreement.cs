using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник документооборота с соглашением (договором) об обмене.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ParticipantWithAgreement : Participant, IParticipantWithAgreement
    {
        /// <summary>
        /// Участник документооборота с соглашением.
        /// </summary>
        public ParticipantWithAgreement()
        {
            // Agreement starts as an empty Agreement that can be filled in place. The setter
            // accepts any IAgreement implementation, not only this class.
            Agreement = new Agreement();
        }

        /// <summary>
        /// Информация о договоре
        /// </summary>
        public IAgreement Agreement { get; set; }
    }
}
