/*
 * Abstract base for the library's own exceptions that adds an optional Details text beside the
 * message. Its constructors are protected, so only derived exception types create instances.
 */
using System;

namespace Jalmevo.Client.Api.Exceptions
{
    public abstract class JalmevoException : Exception
    {
        /// <summary>
        /// Подробное описание, можно не заполнять
        /// </summary>
        public string Details { get; set; }

        protected JalmevoException() { }
        protected JalmevoException(string message) : base(message) { }
        protected JalmevoException(string message, Exception innerException) : base(message, innerException) { }
    }
}
