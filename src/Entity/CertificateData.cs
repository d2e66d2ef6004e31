/*
 * Wraps a single CerType reference, which stays null until set.
 */
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class CertificateData : ComObjectSafety
    {
        public CerType Cer { get; set; }
    }
}
