/*
 * Covers the signing round of JalmevoApi.AutoSendReceive and the PerformCrypt call of
 * JalmevoCryptoApi against the test server. Each AutoSendReceive test builds a one-document
 * invoice container, optionally signed with Encryption, and sends it through a temporary file. It
 * then reads the docflow back to check its signatures with SignedCms, or asks for its status. The
 * PerformCrypt test instead stores an incoming docflow on the server and checks that the crypto
 * call acknowledges it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Text;
using Jalmevo.Client.Api.Entity;
using Jalmevo.TTC.Container;
using Jalmevo.TTC.Container.Entities;
using Jalmevo.TTC.Container.Interfaces;
using Jalmevo.TTC.Reglament.Crypto;
using Xunit;
using Participant = Jalmevo.TTC.Container.Entities.Participant;

namespace Jalmevo.Client.Api.Tests
{
    public class AutoSendReceiveTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer();

        public void Dispose() => _server.Dispose();

        [Fact]
        public void AutoSendReceiveSignsImageOfDocumentSentUnsigned()
        {
            var api = _server.CreateApi();
            // Registering the server's certificate gives the round a key to sign with; with a
            // non-matching certificate the round throws instead.
            api.AddCertificate(_server.Certificate.Certificate.RawData);
            var image = Encoding.UTF8.GetBytes("<Файл>счет 1</Файл>");
            var docflowId = SendFromFile(api, image, null, false);

            // True for this round, where every document ends well; the round with a broken
            // signature below returns false.
            Assert.True(api.AutoSendReceive());

            var signature = SignaturesOf(api, docflowId).Single();
            Assert.Equal(_server.Certificate.Thumbprint, Verified(image, signature));
            Assert.Equal("Succeed", api.GetStatus(docflowId));
        }

        [Fact]
        public void SignatureSentWithDocumentIsCheckedAndBrokenOneFailsTheDocflow()
        {
            var api = _server.CreateApi();
            var image = Encoding.UTF8.GetBytes("<Файл>счет 2</Файл>");
            var good = SendFromFile(api, image, new Encryption().SignDocument(image, _server.Certificate.Certificate), false);
            // Signing one other byte gives a well-formed signature that does not match the image,
            // so this docflow must end in Fail while the good one succeeds. No certificate is
            // added because both documents already carry a signature.
            var broken = SendFromFile(api, image, new Encryption().SignDocument(new byte[] { 1 }, _server.Certificate.Certificate), false);

            Assert.False(api.AutoSendReceive());

            Assert.Equal("Succeed", api.GetStatus(good));
            Assert.Equal("Fail", api.GetStatus(broken));
        }

        [Fact]
        public void ImagesSentAsHashAreSignedAndCheckedOverTheHash()
        {
            var api = _server.CreateApi();
            api.AddCertificate(_server.Certificate.Certificate.RawData);
            // The setting is changed under a lock on State, the same way the server state is read
            // later in these tests.
            lock (_server.State)
            {
                _server.State.HashImagesFrom = 1;
            }

            var image = Encoding.UTF8.GetBytes("<Файл>счет 3</Файл>");
            var unsigned = SendFromFile(api, image, null, false);
            var broken = SendFromFile(api, image, new Encryption().SignDocument(new byte[] { 1 }, _server.Certificate.Certificate), false);

            api.AutoSendReceive();

            // The signature made over the hash still verifies as a detached signature over the
            // full image, since Encryption signs the SHA-256 digest with no signed attributes.
            Assert.Equal(_server.Certificate.Thumbprint, Verified(image, SignaturesOf(api, unsigned).Single()));
            Assert.Equal("Fail", api.GetStatus(broken));
        }

        [Fact]
        public void SigningWithNoMatchingCertificateThrowsAndGetErrorsHoldsTheError()
        {
            var api = _server.CreateApi();
            string otherThumbprint;
            // The certificate is disposed once added, so only its thumbprint is kept for the error
            // check.
            using (var other = new TestCertificate("CN=Jalmevo SDK other"))
            {
                otherThumbprint = other.Thumbprint;
                api.AddCertificate(other.Certificate.RawData);
            }

            var docflowId = SendFromFile(api, Encoding.UTF8.GetBytes("<Файл>счет 4</Файл>"), null, false);

            // With no key for the registered certificate, the round throws and GetErrors keeps the
            // error. The document stays unsigned, and the docflow waits in ResignWaiting.
            Assert.Throws<InvalidOperationException>(() => api.AutoSendReceive());

            Assert.Contains(otherThumbprint, (string)api.GetErrors().Single());
            Assert.Empty(SignaturesOf(api, docflowId));
            Assert.Equal("ResignWaiting", api.GetStatus(docflowId));
        }

#pragma warning disable 618
        [Fact]
        public void PerformCryptAtTheSettingsAddressAcknowledgesNewIncomingDocflow()
        {
            var docflowId = Guid.NewGuid();
            // The incoming docflow is stored on the server directly rather than sent by the
            // client.
            _server.State.Store(ContainerBytes(docflowId, Encoding.UTF8.GetBytes("<Файл>входящий</Файл>"), null, true), false);
            JalmevoCryptoApi cryptoApi;
            // The variable is set only around the constructor and cleared in finally. The
            // constructor's own address is replaced by the server's URL, and later tests see no
            // override.
            Environment.SetEnvironmentVariable("JALMEVO_CRYPTO_API_URL", _server.Url);
            try
            {
                var certificate = _server.Certificate.Certificate.RawData;
                cryptoApi = new JalmevoCryptoApi("https://crypt.example/", false, certificate, certificate, null);
            }
            finally
            {
                Environment.SetEnvironmentVariable("JALMEVO_CRYPTO_API_URL", null);
            }

            // Zero with an empty last error means the round succeeded, and the server then lists
            // the new docflow as notified in its account queue.
            Assert.Equal(0, cryptoApi.PerformCrypt());

            Assert.Empty(cryptoApi.GetLastError());
            lock (_server.State)
            {
                Assert.Contains(docflowId, _server.State.AccountQueue().NotifiedDocflows);
            }
        }
#pragma warning restore 618

        /// <summary>
        /// Sends a container of one document (signed when a signature is given) through a file, as SendFromFile does;
        /// an incoming one is from another organisation to the account.
        /// </summary>
        private string SendFromFile(JalmevoApi api, byte[] image, byte[] signature, bool incoming)
        {
            var docflowId = Guid.NewGuid();
            // The temp file is named after the fresh docflow id and deleted in finally, even when
            // SendFromFile throws.
            var file = Path.Combine(Path.GetTempPath(), docflowId + ".zip");
            File.WriteAllBytes(file, ContainerBytes(docflowId, image, signature, incoming));
            try
            {
                api.SendFromFile(file);
            }
            finally
            {
                File.Delete(file);
            }

            return docflowId.ToString();
        }

        private byte[] ContainerBytes(Guid docflowId, byte[] image, byte[] signature, bool incoming)
        {
            // The incoming flag swaps the parties, putting the account's INN on the receiver side
            // for incoming and on the sender side for outgoing.
            var card = new Card
            {
                Sender = new Participant { Item = new ParticipantAbonent { Inn = incoming ? "7702000002" : _server.State.AccountInn } },
                Receiver = new Participant { Item = new ParticipantAbonent { Inn = incoming ? _server.State.AccountInn : "7702000002" } }
            };
            card.SetDocumentTypeName(DefinitionTypeName.ExpInvoice, false);
            var document = new ContainerDocument { Card = card, MainImage = new FileData { Name = "invoice.xml", Image = image } };
            // Without a signature, MainImageSignatures stays the empty list the constructor made.
            if (signature != null)
                document.MainImageSignatures.Add(new FileData { Name = "invoice.xml.sig", Image = signature });
            var docflow = new ContainerDocflow { Id = docflowId };
            docflow.Documents.Add(document);
            var container = new Container();
            container.Docflows.Add(docflow);
            return container.Export();
        }

        private static byte[][] SignaturesOf(JalmevoApi api, string docflowId)
        {
            var document = Container.Parse(api.GetDocflowRawData(docflowId)).Docflows.Single().Documents.Single();
            // A parsed document may carry null signatures, which are read as none.
            return (document.MainImageSignatures ?? new List<IFileData>()).Select(s => s.Image).ToArray();
        }

        /// <summary>
        /// The thumbprint of the certificate that made the detached signature of the image (throws if it does not verify).
        /// </summary>
        private static string Verified(byte[] image, byte[] signature)
        {
            var cms = new SignedCms(new ContentInfo(image), true);
            cms.Decode(signature);
            // Passing true checks the signature alone without validating the test certificate's
            // chain; a mismatch throws CryptographicException.
            cms.CheckSignature(true);
            return cms.SignerInfos[0].Certificate.Thumbprint;
        }
    }
}
