namespace Jalmevo.Client.Api.Entity.DocFlow
{
    /// <summary>
    /// Статус объекта документооборота (имена значений совпадают со строками сервера)
    /// </summary>
    public enum DocFlowUpdateStatus
    {
        /// <summary>
        /// Неизвестен
        /// </summary>
        Unknown,

        /// <summary>
        /// Не начат
        /// </summary>
        NotStarted,

        /// <summary>
        /// В процессе
        /// </summary>
        InProgress,

        /// <summary>
        /// Успешно завершен
        /// </summary>
        Succeed,

        /// <summary>
        /// Завершен с предупреждением
        /// </summary>
        Warning,

        /// <summary>
        /// Ошибка
        /// </summary>
        Error
    }

    /// <summary>
    /// Внутренний статус объекта документооборота (имена значений совпадают со строками сервера)
    /// </summary>
    public enum DocFlowUpdateInternalStatus
    {
        /// <summary>
        /// Нет
        /// </summary>
        None,

        /// <summary>
        /// На согласовании
        /// </summary>
        OnNegotiation,

        /// <summary>
        /// Отказано в согласовании
        /// </summary>
        FailNegotiation,

        /// <summary>
        /// Согласован
        /// </summary>
        Negotiated,

        /// <summary>
        /// На подписании
        /// </summary>
        OnSign,

        /// <summary>
        /// Подписан и отправлен
        /// </summary>
        SignedAndSent,

        /// <summary>
        /// Отказано в подписании
        /// </summary>
        FailSign
    }
}
