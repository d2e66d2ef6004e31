/*
 * Runs HTTP requests for the API. Each public method hands a method label, the address and a
 * request delegate to the logger's TraceRequest. The delegate runs inside DoRequestWithTryCatch on
 * a newly created JalmevoWebClient built from the stored settings and auth token. Two methods also
 * read response metadata from that same client before it is disposed, either the status code or an
 * AuthTokenTimeToLive header, and return it with the body. WebExceptions are rethrown as whatever
 * JalmevoApiExceptionHelper.ProcessJalmevoApiWebException returns.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using Jalmevo.Client.Api.Logging;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api
{
    internal class JalmevoWebClientWrapper : IJalmevoWebClientWrapper
    {
        internal class DataWithStatusCode
        {
            public byte[] Data;
            public HttpStatusCode StatusCode;
        }

        internal class DataWithAutTokenTimeToLive
        {
            public byte[] Data;
            public string TimeToLive;
        }

        private readonly JalmevoApiSettings _settings;
        private readonly IClientLogger _logger;
        /// <summary>
        /// Null when the constructor's default is used; it is passed to every JalmevoWebClient as
        /// is.
        /// </summary>
        private readonly string _authToken;

        public JalmevoWebClientWrapper(
            JalmevoApiSettings settings,
            IClientLogger logger,
            string authToken = null)
        {
            _settings = settings;
            _logger = logger;
            _authToken = authToken;
        }

        public byte[] UploadData(string address, byte[] data, string method = null, string contentType = null)
        {
            // A null method is logged as POST, but the null itself is what reaches the client's
            // UploadData.
            return _logger.TraceRequest(method ?? HttpMethod.Post, address, () =>
            {
                return DoRequestWithTryCatch(webClient => webClient.UploadData(address, method, contentType, data));
            });
        }

        public DataWithAutTokenTimeToLive UploadDataWithAtuhTokenTimeToLive(string address, byte[] data, string method = null, string contentType = null)
        {
            return _logger.TraceRequest(method ?? HttpMethod.Post, address, () =>
            {
                return DoRequestWithTryCatch(webClient =>
                {
                    var respone = webClient.UploadData(address, method, contentType, data);
                    return new DataWithAutTokenTimeToLive
                    {
                        Data = respone,
                        TimeToLive = GetTimeToLiveTokenFrom(webClient)
                    };
                });
            });
        }

        public string DownloadString(string address)
        {
            return _logger.TraceRequest(HttpMethod.Get, address, () =>
            {
                return DoRequestWithTryCatch(webClient => webClient.DownloadString(address));
            });
        }

        public byte[] DownloadData(string address)
        {
            return _logger.TraceRequest(HttpMethod.Get, address, () =>
            {
                return DoRequestWithTryCatch(webClient => webClient.DownloadData(address));
            });
        }

        public DataWithStatusCode DownloadDataWithStatus(string address)
        {
            return _logger.TraceRequest<DataWithStatusCode>(HttpMethod.Get, address, () =>
            {
                return DoRequestWithTryCatch(webClient =>
                {
                    var respone = webClient.DownloadData(address);
                    return new DataWithStatusCode
                    {
                        Data = respone,
                        StatusCode = webClient.GetStatusCode()
                    };
                });
            });
        }

        public byte[] SendRequest(string address, string method, params Parameter[] parameters)
        {
            var parametersToBeSent = new NameValueCollection();
            foreach (var p in parameters)
            {
                // Setting a value by name replaces the old one, so duplicate names keep the last
                // value: ("a","1") then ("a","2") sends a=2.
                parametersToBeSent[p.Name] = p.Value;
            }

            return _logger.TraceRequest(method ?? HttpMethod.Post, address, () =>
            {
                return DoRequestWithTryCatch(webClient =>
                    webClient.UploadValues(address, method, parametersToBeSent));
            });
        }

        private T DoRequestWithTryCatch<T>(Func<JalmevoWebClient, T> request)
        {
            // A client is created and disposed for every request, so response details must be read
            // inside the request delegate.
            using (var webClient = new JalmevoWebClient(_settings, _authToken))
            {
                try
                {
                    return request(webClient);
                }
                catch (WebException ex)
                {
                    // Only WebException is converted; any other exception passes through
                    // unchanged.
                    throw JalmevoApiExceptionHelper.ProcessJalmevoApiWebException(ex);
                }
            }
        }

        private static string GetTimeToLiveTokenFrom(JalmevoWebClient webClient)
        {
            var headers = webClient.ResponseHeaders;
            if (headers == null)
            {
                return null;
            }

            string timeToLiveToken = null;
            // The header name is matched ignoring case; null is returned when there are no headers
            // or no such header.
            var headerName = headers.AllKeys
                .FirstOrDefault(k => k.Equals("AuthTokenTimeToLive", StringComparison.OrdinalIgnoreCase));

            if (headerName != null)
            {
                timeToLiveToken = headers.Get(headerName);
            }

            return timeToLiveToken;
        }
    }
}
