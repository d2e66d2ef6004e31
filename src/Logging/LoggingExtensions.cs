using System;

namespace Jalmevo.Client.Api.Logging
{
    /// <summary>
    /// Преобразования значений для строк журнала
    /// </summary>
    internal static class LoggingExtensions
    {
        /// <summary>
        /// Строковое представление значения, "null" для null
        /// </summary>
        public static string ToNullOrToString(this object value)
        {
            return value == null ? "null" : value.ToString();
        }

        /// <summary>
        /// Массив байт в base64, null для null
        /// </summary>
        public static string ToBase64String(this byte[] value)
        {
            // Unlike ToNullOrToString, a null array gives null rather than the text "null", so
            // callers can tell a missing array from text.
            return value == null ? null : Convert.ToBase64String(value);
        }
    }
}
