namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник документооборота с соглашением (договором) об обмене.
    /// </summary>
    public interface IParticipantWithAgreement : IParticipant
    {
        /// <summary>
        /// Информация о договоре
        /// </summary>
        IAgreement Agreement { get; set; }
    }
}
