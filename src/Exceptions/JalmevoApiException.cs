using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Exceptions
{
    /// <summary>
    /// ApiErrorCode and HttpErrorCode are plain ints, so zero means not set. Details is inherited
    /// from JalmevoException.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class JalmevoApiException : JalmevoException
    {
        /// <summary>
        /// Дополнительная информация об ошибке
        /// </summary>
        public object AdditionalInfo { get; set; }

        /// <summary>
        /// Код ошибки процессинга
        /// </summary>
        public int ApiErrorCode { get; set; }

        /// <summary>
        /// Код ошибки регламента
        /// </summary>
        public int HttpErrorCode { get; set; }

        public JalmevoApiException() : base() { }
        public JalmevoApiException(string message) : base(message) { }
        public JalmevoApiException(string message, Exception innerException) : base(message, innerException) { }
    }
}
