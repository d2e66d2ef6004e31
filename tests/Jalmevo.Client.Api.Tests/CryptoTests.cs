/*
 * Checks the signing and decryption paths of JalmevoApiHelper against one TestCertificate. The
 * certificate lives as long as the test class instance and is disposed afterwards. A detached
 * signature made with the certificate's thumbprint must verify over the original bytes and name
 * that certificate as signer. A message enveloped to the certificate's public part must decrypt
 * back to its bytes. An empty file, an empty thumbprint and a thumbprint that matches no
 * certificate must each throw.
 */
using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Jalmevo.Client.Api;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    public class CryptoTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own certificate,
        /// which Dispose releases.
        /// </summary>
        private readonly TestCertificate _certificate = new TestCertificate();
        private readonly JalmevoApiHelper _helper = new JalmevoApiHelper();

        public void Dispose() => _certificate.Dispose();

        [Fact]
        public void SignGivesDetachedSignatureThatVerifiesAgainstTheContent()
        {
            var content = new byte[] { 1, 2, 3, 4, 5 };

            var signature = _helper.Sign(content, _certificate.Thumbprint);

            // The true argument marks the signature as detached, so the content has to be supplied
            // here for Decode and CheckSignature to work. CheckSignature(true) checks only the
            // signature and skips certificate chain validation.
            var cms = new SignedCms(new ContentInfo(content), true);
            cms.Decode(signature.Body);
            cms.CheckSignature(true);
            Assert.Equal(_certificate.Thumbprint, cms.SignerInfos[0].Certificate.Thumbprint);
        }

        [Fact]
        public void DecryptMessageOpensMessageEnvelopedToTheCertificate()
        {
            var envelope = new EnvelopedCms(new ContentInfo(new byte[] { 7, 8, 9 }));
            // The envelope is encrypted to a copy loaded from the raw certificate bytes, which
            // carries no private key, so only DecryptMessage can open it.
            envelope.Encrypt(new CmsRecipient(X509CertificateLoader.LoadCertificate(_certificate.Certificate.RawData)));

            Assert.Equal(new byte[] { 7, 8, 9 }, _helper.DecryptMessage(envelope.Encode()));
        }

        [Fact]
        public void SigningRefusesEmptyFileEmptyThumbprintAndUnknownCertificate()
        {
            var emptyFile = Path.GetTempFileName();
            try
            {
                Assert.Throws<InvalidOperationException>(() => _helper.SignFile(emptyFile, _certificate.Thumbprint));
            }
            finally
            {
                File.Delete(emptyFile);
            }

            Assert.Throws<ArgumentException>(() => _helper.Sign(new byte[] { 1 }, ""));
            // "00" is a well-formed thumbprint that matches no certificate, which gives a
            // different exception type from the empty string on the previous line.
            Assert.Throws<InvalidOperationException>(() => _helper.Sign(new byte[] { 1 }, "00"));
        }
    }
}
