/*
 * Checks the SDK client's login against a server run in-process. xUnit builds a new test-class
 * instance per test, so each test gets its own StandInServer and certificate, and Dispose releases
 * them. The tests cover the token after login, a new login after the server drops every session, a
 * session bound to a given thumbprint, and the factory refusing bad input.
 */
using System;
using System.IO;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    public class LoginTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer();

        public void Dispose() => _server.Dispose();

        [Fact]
        public void LoginWithCertificateGetsToken()
        {
            var api = _server.CreateApi();

            api.Login();

            Assert.NotNull(_server.State.FindSession(api.AuthToken));
        }

        [Fact]
        public void CallAfterServerForgotTokenLogsInAgain()
        {
            var api = _server.CreateApi();
            api.Login();
            var first = api.AuthToken;
            // Locking State keeps the clear from overlapping other code that locks the same
            // object.
            lock (_server.State)
            {
                _server.State.Sessions.Clear();
            }

            // The old token is now unknown to the server, so this call must log in again before it
            // succeeds.
            api.GetDocflowsList();

            Assert.NotEqual(first, api.AuthToken);
            Assert.NotNull(_server.State.FindSession(api.AuthToken));
        }

        [Fact]
        public void CloudLoginDecryptsTokenWithTrustedCertificate()
        {
            var certificate = _server.Certificate;
            var api = new Factory().CreateApi(_server.Url, false, "test-vendor", certificate.Thumbprint, "login", "password",
                certificate.Certificate.RawData, null);

            api.Login();

            Assert.Equal(certificate.Thumbprint, _server.State.FindSession(api.AuthToken).CertificateThumbprint);
        }

        [Fact]
        public void CreatingClientRefusesMissingCertificateFileAndEmptyVendor()
        {
            // A fresh GUID name in the temp folder gives a path where no file exists.
            Assert.Throws<FileNotFoundException>(() =>
                new Factory().CreateApiFromFiles(_server.Url, false, "test-vendor", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cer"), null));
            Assert.Throws<ArgumentNullException>(() =>
                new Factory().CreateApi(_server.Url, false, "", _server.Certificate.Certificate.RawData, null));
        }
    }
}
