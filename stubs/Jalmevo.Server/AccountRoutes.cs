using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// The account's own information: its data from Account.xml and the certificates added to it.
    /// </summary>
    public static class AccountRoutes
    {
        public static void Map(WebApplication app, ServerState state)
        {
            app.MapGet("/API/GetMyAccountInfo", context =>
            {
                byte[] xml;
                lock (state)
                {
                    xml = Serialize(typeof(AccountInfo), state.Account);
                }

                return WriteXml(context, xml);
            });
        }

        /// <summary>
        /// The value as XmlSerializer writes it (UTF-8).
        /// </summary>
        public static byte[] Serialize(System.Type type, object value)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    new XmlSerializer(type).Serialize(writer, value);
                return stream.ToArray();
            }
        }

        public static Task WriteXml(HttpContext context, byte[] xml)
        {
            context.Response.ContentType = "application/xml; charset=utf-8";
            return context.Response.Body.WriteAsync(xml, 0, xml.Length);
        }
    }
}
