/*
 * Carries the exception a command handler threw to the error handlers.
 */
using System;

namespace Jalmevo.Client.Api
{
    public class JalmevoApiErrorDescription
    {
        public Exception InnerException { get; set; }
    }
}
