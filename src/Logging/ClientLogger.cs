using System;
using System.Diagnostics;
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api.Logging
{
    /// <summary>
    /// Журнал сессии клиента API. Пишет через <see cref="Trace"/> (вывод получают слушатели <see cref="Trace.Listeners"/>);
    /// каждая запись помечена идентификатором сессии и началом текущего токена авторизации.
    /// Уровень задается переключателем <see cref="Switch"/>: по умолчанию Info (события и ошибки),
    /// Verbose включает подробный журнал (<see cref="IsDebugEnabled"/>). Начальный уровень можно задать
    /// переменной окружения JALMEVO_CLIENT_API_TRACE_LEVEL (Off, Error, Warning, Info, Verbose).
    /// </summary>
    internal class ClientLogger : IClientLogger
    {
        private const string Category = "Jalmevo.Client.Api";
        private const string TraceLevelVariable = "JALMEVO_CLIENT_API_TRACE_LEVEL";

        /// <summary>
        /// Переключатель уровня журнала, общий для всех сессий
        /// </summary>
        internal static readonly TraceSwitch Switch = CreateSwitch();

        private Guid _sessionId;
        private Func<string> _authTokenProvider;

        /// <summary>
        /// Привязывает журнал к сессии
        /// </summary>
        /// <param name="sessionId">Идентификатор сессии</param>
        /// <param name="authTokenProvider">Источник текущего токена авторизации</param>
        public void Setup(Guid sessionId, Func<string> authTokenProvider)
        {
            _sessionId = sessionId;
            _authTokenProvider = authTokenProvider;
        }

        public bool IsDebugEnabled
        {
            get { return Switch.TraceVerbose; }
        }

        public void LogEvent(string name, string message)
        {
            if (Switch.TraceInfo)
                Write(TraceLevel.Info, message == null ? name : name + ": " + message);
        }

        public void LogCommand(ReglamentCommandBase command)
        {
            if (IsDebugEnabled)
                Write(TraceLevel.Verbose, "command " + (command == null ? "null" : command.GetType().Name));
        }

        public void TraceAction(string action, string parameters, Action body)
        {
            // Delegates to the generic overload with a null result, so both overloads share the
            // same timing and failure logging.
            TraceAction<object>(action, parameters, () =>
            {
                body();
                return null;
            });
        }

        public T TraceAction<T>(string action, string parameters, Func<T> body)
        {
            // Action failures are written at Error level, unlike request failures.
            return Run("action " + action + (parameters == null ? string.Empty : " (" + parameters + ")"), TraceLevel.Error, body);
        }

        public T TraceRequest<T>(string httpMethod, string address, Func<T> request)
        {
            //  Ошибки запросов (например, 401 перед повторной авторизацией) обрабатывает вызывающий: пишем их как предупреждения
            return Run("request " + httpMethod + " " + address, TraceLevel.Warning, request);
        }

        private T Run<T>(string what, TraceLevel errorLevel, Func<T> body)
        {
            if (IsDebugEnabled)
                Write(TraceLevel.Verbose, what + " started");

            var stopwatch = Stopwatch.StartNew();
            try
            {
                var result = body();
                if (IsDebugEnabled)
                    Write(TraceLevel.Verbose, what + " finished in " + stopwatch.ElapsedMilliseconds + " ms");
                return result;
            }
            catch (Exception ex)
            {
                // TraceLevel rises from Off to Verbose, so a failure is written when the
                // configured level is at least errorLevel. For example, a Warning is written at
                // Info but not at Error.
                if (Switch.Level >= errorLevel)
                    Write(errorLevel, what + " failed in " + stopwatch.ElapsedMilliseconds + " ms: " + ex.GetType().FullName + ": " + ex.Message);
                // "throw;" rethrows with the original stack trace, so logging never swallows the
                // exception.
                throw;
            }
        }

        private void Write(TraceLevel level, string message)
        {
            // Local time in round-trip ("o") format, followed by level, session and masked token.
            Trace.WriteLine(string.Format("{0:o} {1} session={2} token={3} {4}",
                DateTime.Now, level, _sessionId, MaskToken(), message), Category);
        }

        private string MaskToken()
        {
            // The provider is called on every write, so each line shows the token current at that
            // moment. A null or empty token prints "none". A token of 8 characters or fewer prints
            // "****"; a longer one keeps its first 8 characters, e.g. "abcdefghij" becomes
            // "abcdefgh****".
            var token = _authTokenProvider == null ? null : _authTokenProvider();
            if (string.IsNullOrEmpty(token))
                return "none";
            //  Токен целиком в журнал не пишем
            return token.Length <= 8 ? "****" : token.Substring(0, 8) + "****";
        }

        private static TraceSwitch CreateSwitch()
        {
            var traceSwitch = new TraceSwitch(Category, "Журнал клиента Jalmevo API", TraceLevel.Info.ToString());
            TraceLevel level;
            // Parsing ignores case, and numeric strings such as "4" are accepted too. An unset or
            // unrecognized value leaves the Info default. It is applied after construction, so it
            // overrides that default.
            if (Enum.TryParse(Environment.GetEnvironmentVariable(TraceLevelVariable), true, out level))
                traceSwitch.Level = level;
            return traceSwitch;
        }
    }
}
