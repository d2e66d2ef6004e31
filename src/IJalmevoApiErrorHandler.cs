using System;

namespace Jalmevo.Client.Api
{
    /// <summary>
    /// Реализует обработчик ошибок API. Необходимо реализовать свой обработчик для обработки ошибок API.
    /// </summary>
    public interface IJalmevoApiErrorHandler
    {
        /// <summary>
        /// Обработка исключения, вызванного при работе с API механизма взаимодействия.
        /// </summary>
        /// <param name="jalmevoApiErrorDescription">Описание исключения.</param>
        /// <returns>Возвращает <see cref="Boolean"/> - обработано ли исключение. Если возвращается false - исключение выбрасывается.</returns>
        Boolean OnError(JalmevoApiErrorDescription jalmevoApiErrorDescription);
    }
}
