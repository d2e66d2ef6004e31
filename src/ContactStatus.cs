namespace Jalmevo.Client.Api
{
    /// <summary>
    ///     Статусы абонентов
    /// </summary>
    public enum ContactStatus
    {
        /// <summary>
        ///     Входящий
        /// </summary>
        Incoming = 0,

        /// <summary>
        ///     Отправленный
        /// </summary>
        Sent = 1,

        /// <summary>
        ///     Принятый
        /// </summary>
        Accepted = 2,

        /// <summary>
        ///     Отклонённый
        /// </summary>
        Rejected = 3,

        /// <summary>
        ///     Ошибка
        /// </summary>
        Error = 4
    }
}
