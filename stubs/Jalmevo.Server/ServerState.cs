using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;

namespace Jalmevo.Server
{
    /// <summary>
    /// The server's memory: sessions, the account (its own data from Account.xml) and what the account sent.
    /// Each area keeps its part in a file of its own (partial class); every member is used under the lock of this object.
    /// </summary>
    public partial class ServerState
    {
        public ServerState()
        {
            using (var file = File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Account.xml")))
            {
                Account = (AccountInfo)new XmlSerializer(typeof(AccountInfo)).Deserialize(file);
            }
        }

        public TimeSpan TokenTimeToLive { get; set; } = TimeSpan.FromMinutes(5);

        public Dictionary<string, Session> Sessions { get; } = new Dictionary<string, Session>();

        /// <summary>
        /// The one account the stand-in serves.
        /// </summary>
        public AccountInfo Account { get; }

        /// <summary>
        /// The account's INN: a docflow whose receiver has it and whose sender has not is incoming.
        /// </summary>
        public string AccountInn => (Account.ClientData.Item as UL)?.Inn ?? (Account.ClientData.Item as Ip)?.Inn;

        public Session FindSession(string token)
        {
            lock (this)
            {
                return token != null && Sessions.TryGetValue(token, out var session) && session.Expires > DateTime.Now ? session : null;
            }
        }

        public string NewSession(string certificateThumbprint)
        {
            var token = Guid.NewGuid().ToString("N");
            lock (this)
            {
                Sessions[token] = new Session { CertificateThumbprint = certificateThumbprint, Expires = DateTime.Now + TokenTimeToLive };
            }

            return token;
        }

        public class Session
        {
            public string CertificateThumbprint { get; set; }

            public DateTime Expires { get; set; }
        }
    }
}
