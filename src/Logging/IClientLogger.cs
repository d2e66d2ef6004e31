using System;
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api.Logging
{
    /// <summary>
    /// Журнал клиента API: события, команды регламента, действия и http-запросы сессии
    /// </summary>
    internal interface IClientLogger
    {
        /// <summary>
        /// Включен ли подробный (отладочный) журнал. Строки с параметрами строятся только тогда, когда он включен
        /// </summary>
        bool IsDebugEnabled { get; }

        /// <summary>
        /// Записывает событие
        /// </summary>
        /// <param name="name">Имя события</param>
        /// <param name="message">Сообщение (может быть null)</param>
        void LogEvent(string name, string message);

        /// <summary>
        /// Записывает полученную от сервера команду регламента
        /// </summary>
        /// <param name="command">Команда</param>
        void LogCommand(ReglamentCommandBase command);

        /// <summary>
        /// Выполняет действие, записывая его начало, окончание, длительность и исключение (которое пробрасывается дальше)
        /// </summary>
        /// <param name="action">Имя действия</param>
        /// <param name="parameters">Параметры действия (может быть null)</param>
        /// <param name="body">Действие</param>
        void TraceAction(string action, string parameters, Action body);

        /// <summary>
        /// Выполняет действие, записывая его начало, окончание, длительность и исключение (которое пробрасывается дальше)
        /// </summary>
        /// <typeparam name="T">Тип результата</typeparam>
        /// <param name="action">Имя действия</param>
        /// <param name="parameters">Параметры действия (может быть null)</param>
        /// <param name="body">Действие</param>
        /// <returns>Результат действия</returns>
        T TraceAction<T>(string action, string parameters, Func<T> body);

        /// <summary>
        /// Выполняет http-запрос, записывая его начало, окончание, длительность и исключение (которое пробрасывается дальше)
        /// </summary>
        /// <typeparam name="T">Тип результата</typeparam>
        /// <param name="httpMethod">Http-метод (<see cref="HttpMethod"/>)</param>
        /// <param name="address">Адрес запроса</param>
        /// <param name="request">Запрос</param>
        /// <returns>Результат запроса</returns>
        T TraceRequest<T>(string httpMethod, string address, Func<T> request);
    }
}
