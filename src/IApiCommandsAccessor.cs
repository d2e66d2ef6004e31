namespace Jalmevo.Client.Api
{
    using Jalmevo.Api.ClientShared;

    /// <summary>
    ///     Обеспечивает доступ к командам Роуминга.
    /// </summary>
    internal interface IApiCommandsAccessor
    {
        /// <summary>
        ///     Отправить накопленные обработанные команды клиента на Роуминг
        /// </summary>
        /// <returns>Команды Роуминга</returns>
        ReglamentCommands PostResults(ReglamentCommandResults results);
    }
}
