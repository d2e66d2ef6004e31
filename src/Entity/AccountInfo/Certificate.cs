/*
 * Wraps the Data string of one certificate DTO for .NET callers through ICertificate and for COM
 * clients through IComCertificate.
 */
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.COM.AccountInfo;

namespace Jalmevo.Client.Api.Entity.AccountInfo
{
    public class Certificate : ComObjectSafety, ICertificate, IComCertificate
    {
        public Certificate(CertificateType certificateDto)
        {
            Data = certificateDto.Data;
        }

        public string Data { get; private set; }
    }
}
