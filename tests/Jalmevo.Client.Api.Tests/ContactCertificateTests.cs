/*
 * Drives JalmevoApi calls against StandInServer and reads the server's State directly to see what
 * each call changed on the account. xUnit builds a new instance per test, so each test gets its
 * own server, which Dispose releases afterwards.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// Contacts and the account's certificates, through JalmevoApi against the server stand-in.
    /// </summary>
    public class ContactCertificateTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer();

        public void Dispose() => _server.Dispose();

        [Fact]
        public void SendAcceptAndListContactUpdates()
        {
            var api = _server.CreateApi();
            api.SendContacts("<Contacts><Contact Inn=\"7707083893\" Kpp=\"770701001\" Name=\"ООО Поставщик\"/>"
                + "<Contact Inn=\"5001012345\" Kpp=\"500101001\" Name=\"ООО Покупатель\"/></Contacts>");
            var supplier = XElement.Parse(api.GetContacts()).Elements().Single(c => (string)c.Attribute("Inn") == "7707083893");
            // Captured after the contacts are sent but before the accept, so updates since this
            // moment should contain only the accepted supplier.
            var since = DateTime.Now;

            api.AcceptContact((string)supplier.Attribute("Id"));

            var accepted = XElement.Parse(api.GetContactListUpdates(since, ContactStatus.Accepted)).Elements().Single();
            Assert.Equal("ООО Поставщик", (string)accepted.Attribute("Name"));
            Assert.Equal("Accepted", (string)accepted.Attribute("Status"));
            // With no since value, every contact still in Sent status is returned, which leaves
            // only the second contact once the supplier is accepted.
            Assert.Equal(new[] { "5001012345" },
                XElement.Parse(api.GetContactListUpdates(null, ContactStatus.Sent)).Elements().Select(c => (string)c.Attribute("Inn")));
        }

        [Fact]
        public void AddThenRemoveCertificate()
        {
            var api = _server.CreateApi();
            var certificate = _server.Certificate.Certificate;

            api.AddCertificate(certificate.RawData);
            // The stored list is copied before removal; the server keeps each certificate as
            // Base64 of its raw bytes, which the assertion below compares against.
            var added = _server.State.Account.ClientData.Certificates.Select(c => c.Data).ToList();
            // The thumbprint is lower-cased and given a trailing space, yet the list is empty
            // afterwards, so removal matches despite case and that space.
            api.RemoveCertificate(certificate.Thumbprint.ToLowerInvariant() + " ");

            Assert.Equal(new[] { Convert.ToBase64String(certificate.RawData) }, added);
            Assert.Empty(_server.State.Account.ClientData.Certificates);
        }
    }
}
