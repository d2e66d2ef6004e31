// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// the certificate a sign command names (the SDK looks it up in the My stores).
namespace Jalmevo.Api.ClientShared
{
    public class CertificateData
    {
        public string Thumbprint { get; set; }

        public string SerialNumber { get; set; }
    }
}
