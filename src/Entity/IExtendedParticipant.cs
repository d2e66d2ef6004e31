namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник документооборота с адресом.
    /// </summary>
    public interface IExtendedParticipant : IParticipant
    {
        /// <summary>
        /// Адрес участника
        /// </summary>
        AddressData AddressData { get; set; }
    }
}
