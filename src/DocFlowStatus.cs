namespace Jalmevo.Client.Api
{
    /// <summary>
    ///     Статусы документооборота
    /// </summary>
    public enum DocFlowStatus
    {
        /// <summary>
        ///     Ошибка
        /// </summary>
        Fail = 0,

        /// <summary>
        ///     Завершено с предупреждением
        /// </summary>
        CompletedWithWarning,

        /// <summary>
        ///     Отправляется
        /// </summary>
        Sending,

        /// <summary>
        ///     Ожидается ответ
        /// </summary>
        WaitingForAnswer,

        /// <summary>
        ///     Ожидает подпись
        /// </summary>
        WaitingForSignature,

        /// <summary>
        ///     Завершен
        /// </summary>
        Succeed,

        /// <summary>
        ///     Ошибка импорта
        /// </summary>
        ImportFailed,

        /// <summary>
        ///     Импорт выполнен успешно
        /// </summary>
        ImportSucceeded,

        /// <summary>
        ///     Ожидает аннулирования
        /// </summary>
        WaitingForCancellation,

        /// <summary>
        ///     Отменён
        /// </summary>
        Cancelled
    }
}
