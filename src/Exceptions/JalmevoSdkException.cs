/*
 * SDK-side exception built with a message and an optional inner exception. Its Details hides the
 * inherited property, so a value set here is not seen through a JalmevoException reference.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Exceptions
{
    [Serializable]
    [ComVisible(true)]
    public class JalmevoSdkException : JalmevoException
    {
        public JalmevoSdkException(string message) : base(message) { }

        public JalmevoSdkException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Подробное описание, можно не заполнять
        /// </summary>
        public string Details { get; set; }
    }
}
