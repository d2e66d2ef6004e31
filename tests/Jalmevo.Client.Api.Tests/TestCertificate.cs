/*
 * Makes a 2048-bit RSA key and signs a SHA-256 certificate request with it. It reloads the
 * self-signed result from PFX bytes, then opens the CurrentUser My store read-write and adds it.
 * Dispose reopens the store and removes the certificate held in Certificate.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// A self-signed RSA certificate with its private key, put into the CurrentUser "My" store for the
    /// test's life and removed on Dispose.
    /// </summary>
    public sealed class TestCertificate : IDisposable
    {
        public X509Certificate2 Certificate { get; }

        public string Thumbprint => Certificate.Thumbprint;

        public TestCertificate(string subject = "CN=Jalmevo SDK test")
        {
            using (var rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                // The validity runs from a day before now to a day after, so the certificate is
                // valid while the test runs.
                using (var created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)))
                {
                    // Reloading from PFX bytes gives a key that no longer rests on the rsa object
                    // disposed below; PersistKeySet keeps it stored.
                    Certificate = X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pfx), null,
                        X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
                }
            }

            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(Certificate);
            }
        }

        public void Dispose()
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(Certificate);
            }
        }
    }
}
