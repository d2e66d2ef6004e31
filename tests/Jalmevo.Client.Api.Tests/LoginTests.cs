/*
 * Checks that the client API obtains, renews and records authentication tokens against the
 * `_server` instance. Tests cover certificate login, logging in again after the server drops its
 * sessions, login with a login and password plus certificate, argument checks in `Factory`, and
 * the COM safety options. Each test reads the server's session state to confirm which token and
 * certificate the server actually holds.
 */
using System;
using System.IO;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own server and
        /// session state, and `Dispose` releases it afterwards.
        /// </summary>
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
            // The sessions are cleared while holding a lock on the state object, so the clear does
            // not interleave with other code that locks the same object.
            lock (_server.State)
            {
                _server.State.Sessions.Clear();
            }

            // The server no longer knows the old token, so this call passes only if the client
            // logs in again. The test then checks that the token changed and that the new one is
            // registered.
            api.GetDocflowsList();

            Assert.NotEqual(first, api.AuthToken);
            Assert.NotNull(_server.State.FindSession(api.AuthToken));
        }

        [Fact]
        public void CloudLoginDecryptsTokenWithTrustedCertificate()
        {
            var certificate = _server.Certificate;
            // The certificate is passed both as its thumbprint and as raw bytes. The session's
            // recorded thumbprint must equal the one given here.
            var api = new Factory().CreateApi(_server.Url, false, "test-vendor", certificate.Thumbprint, "login", "password",
                certificate.Certificate.RawData, null);

            api.Login();

            Assert.Equal(certificate.Thumbprint, _server.State.FindSession(api.AuthToken).CertificateThumbprint);
        }

        [Fact]
        public void CreatingClientRefusesMissingCertificateFileAndEmptyVendor()
        {
            // A fresh GUID file name in the temp folder guarantees that the certificate path does
            // not exist.
            Assert.Throws<FileNotFoundException>(() =>
                new Factory().CreateApiFromFiles(_server.Url, false, "test-vendor", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cer"), null));
            // An empty vendor string is expected to raise `ArgumentNullException` specifically,
            // not `ArgumentException`.
            Assert.Throws<ArgumentNullException>(() =>
                new Factory().CreateApi(_server.Url, false, "", _server.Certificate.Certificate.RawData, null));
        }

        [Fact]
        public void ComObjectsAreNotMarkedSafeForUntrustedScripts()
        {
            var safety = (COM.IObjectSafety)new Factory();
            var iid = typeof(COM.IComJalmevoApi).GUID;
            const int untrusted = (int)(COM.ComObjectSafety.ObjectSafetyOptions.INTERFACESAFE_FOR_UNTRUSTED_CALLER | COM.ComObjectSafety.ObjectSafetyOptions.INTERFACESAFE_FOR_UNTRUSTED_DATA);

            // A nonzero result means the request for untrusted-caller and untrusted-data safety
            // was refused. Reading the options back must then report none enabled.
            Assert.NotEqual(0, safety.SetInterfaceSafetyOptions(ref iid, untrusted, untrusted));
            safety.GetInterfaceSafetyOptions(ref iid, out _, out var enabled);
            Assert.Equal(0, enabled);
        }
    }
}
