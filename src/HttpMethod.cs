/*
 * HTTP verb names used as default labels when tracing requests.
 */
namespace Jalmevo.Client.Api
{
    internal static class HttpMethod
    {
        public static string Post = "POST";
        public static string Get = "GET";
    }
}
