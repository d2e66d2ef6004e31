using System;
using System.Linq;
using Jalmevo.Server;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// The server stand-in, started in-process on a free loopback port for the test's life, with a client of
    /// the SDK made through Factory as a caller makes it, logging in with a test certificate.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly WebApplication _app;

        public StandInServer()
        {
            // Port 0 lets the OS pick a free loopback port. The actual address is only known after
            // start, so it is read back afterwards.
            _app = ServerApp.Build(new[] { "--urls", "http://127.0.0.1:0" });
            _app.StartAsync().GetAwaiter().GetResult();
            // A "/" is appended to the bound address to form the base URL that CreateApi passes to
            // Factory.
            Url = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First() + "/";
            State = _app.Services.GetRequiredService<ServerState>();
        }

        public string Url { get; }

        public ServerState State { get; }

        public TestCertificate Certificate { get; } = new TestCertificate();

        public JalmevoApi CreateApi(IJalmevoApiErrorHandler errorHandler = null)
        {
            return new Factory().CreateApi(Url, false, "test-vendor", Certificate.Certificate.RawData, null, errorHandler);
        }

        /// <summary>
        /// The certificate is taken out of the user store first, then the app is stopped and
        /// disposed. The waits block because Dispose is synchronous.
        /// </summary>
        public void Dispose()
        {
            Certificate.Dispose();
            _app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)_app).Dispose();
        }
    }
}
