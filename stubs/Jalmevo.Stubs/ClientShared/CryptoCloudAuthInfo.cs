// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// what the SDK sends to POST API/CloudCertificateLogin to log in through the cloud crypto service; GetBytes() is
// the XML of the object (UTF-8), FromBytes reads it back.
using System.IO;
using System.Xml.Serialization;

namespace Jalmevo.Api.ClientShared
{
    [XmlRoot("CryptoCloudAuthInfo")]
    public class CryptoCloudAuthInfo
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(CryptoCloudAuthInfo));

        /// <summary>
        /// Сертификат в облачном сервисе.
        /// </summary>
        public CertificateInfo Certificate { get; set; }

        /// <summary>
        /// Учётные данные облачного сервиса.
        /// </summary>
        public CryptoCloudServiceInfo CryptoCloudServiceCredentials { get; set; }

        /// <summary>
        /// Доверенный сертификат (DER), открытым ключом которого сервер шифрует ответ.
        /// </summary>
        public byte[] TrustedCertificate { get; set; }

        public byte[] GetBytes()
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, this);
                return stream.ToArray();
            }
        }

        public static CryptoCloudAuthInfo FromBytes(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return (CryptoCloudAuthInfo)Serializer.Deserialize(stream);
            }
        }

        public class CertificateInfo
        {
            public string Thumbprint { get; set; }

            public string Pin { get; set; }
        }

        public class CryptoCloudServiceInfo
        {
            public string Login { get; set; }

            public string Password { get; set; }
        }
    }
}
