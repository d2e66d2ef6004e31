/*
 * Extends WebClient so every request to the web service carries the vendor, token, API version and
 * user settings headers, uses the configured timeout and proxy, and records its HTTP status code.
 * GetWebRequest fills Headers, builds the request and keeps it in _webRequest. GetWebResponse then
 * reads the response of that stored request and saves its status, even when a WebException is
 * thrown. UploadData sets a content type for one upload only, and DownloadData calls both
 * overrides directly to read a whole response body.
 */
using System;
using System.Linq;
using System.Net;

namespace Jalmevo.Client.Api
{
	/// <summary>
	/// Класс для работы веб-сервиса Jalmevo Open API.
	/// </summary>
	internal class JalmevoWebClient : WebClient
	{
		private const string IntegratorId = "Integrator-Id";
		private const string Token = "Assistant-Key";
		private const string APIVersion = "API-Version";
		private const string APIUserSettings = "API-User-Settings";

		private readonly JalmevoApiSettings _settings;
		private readonly string _authToken;
		/// <summary>
		/// This is the last request built by GetWebRequest. GetWebResponse and DownloadData act on
		/// this field, not on a request passed to them.
		/// </summary>
		private WebRequest _webRequest;

		/// <summary>
		/// Holds the status of the last response, including error responses. It keeps its previous
		/// value when a WebException carries no HTTP response.
		/// </summary>
		private HttpStatusCode _statusCode;
		/// <summary>
		/// Non-empty only while UploadData runs. SetupRequest copies it into the request's
		/// ContentType.
		/// </summary>
		private string _overrideContentType = string.Empty;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public JalmevoWebClient(JalmevoApiSettings settings, string authToken = null)
		{
			_settings = settings;
			_authToken = authToken;
		}

		/// <summary>
		/// Метод, вызываемый при запросе веб-сервиса.
		/// </summary>
		/// <param name="address">Адрес веб-сервиса.</param>
		/// <returns>WebRequest.</returns>
		protected override WebRequest GetWebRequest(Uri address)
		{
			// Headers are written to the WebClient Headers collection before the base call, and
			// the base call copies them onto the new request.
			SetHeader(IntegratorId, _settings.VendorIdentifier);
			SetHeader(Token, _authToken);
			SetHeader(APIVersion, _settings.ExpectedApiVersion);
			SetHeader(APIUserSettings, _settings.UserSettingsString);

			_webRequest = base.GetWebRequest(address);
			SetupRequest(_webRequest);
			return _webRequest;
		}

		/// <summary>
		/// Метод, вызываемый при получении ответов веб-сервиса.
		/// </summary>
		/// <returns>WebResponse.</returns>
		protected override WebResponse GetWebResponse(WebRequest request)
		{
			try
			{
				// Uses the request stored by GetWebRequest rather than the parameter.
				var webResponse = base.GetWebResponse(_webRequest);
				_statusCode = (webResponse as HttpWebResponse).StatusCode;
				return webResponse;
			}
			catch (WebException e)
			{
				// Error responses still carry a status. It is saved before rethrowing so that
				// GetStatusCode can report it.
				var errorResponse = e.Response as HttpWebResponse;
				if (errorResponse != null)
					_statusCode = errorResponse.StatusCode;
				throw;
			}
		}

		private void SetupRequest(WebRequest request)
		{
			request.Timeout = _settings.ServiceRequestTimeout;
			
			var httpWebRequest = request as HttpWebRequest;
			if (httpWebRequest != null)
			{
				httpWebRequest.ReadWriteTimeout = _settings.ServiceRequestTimeout;
				// With KeepAlive off, each request opens its own connection.
				httpWebRequest.KeepAlive = false;
			}

			if (!string.IsNullOrWhiteSpace(_overrideContentType))
                request.ContentType = _overrideContentType;

			// With UseDefaultProxy set, the system proxy is used with the current user's default
			// credentials. Otherwise Proxy is null and the request goes out directly.
			if (_settings.UseDefaultProxy)
			{
				var proxy = WebRequest.GetSystemWebProxy();
				proxy.Credentials = CredentialCache.DefaultCredentials;
				request.Proxy = proxy;
			}
			else
			{
				request.Proxy = null;
			}
		}

		private void SetHeader(string headerName, string headerValue)
		{
			// A blank value leaves Headers unchanged, so a header set for an earlier request stays
			// in place.
			if (string.IsNullOrWhiteSpace(headerValue))
				return;

			Headers[headerName] = headerValue;
		}

		public byte[] UploadData(string address, string method, string contentType, byte[] data)
		{
            SetContentType(contentType);
			var result = base.UploadData(address, method, data);
			// The override is cleared after the upload so that later requests on this client do
			// not reuse the upload's content type.
			ClearContentType();
            return result;
        }

        private void ClearContentType()
        {
            _overrideContentType = string.Empty;
        }

        private void SetContentType(string contentType)
        {
            _overrideContentType = contentType;
        }

        /// <summary>
        /// Builds the request through GetWebRequest so that headers, timeout and proxy apply. It
        /// then copies the full response body into memory and returns it.
        /// </summary>
        public byte[] DownloadData(string address)
		{
			// Установка заголовков
			GetWebRequest(new Uri(address, UriKind.Absolute));

			// Выполнение запроса
			var response = GetWebResponse(_webRequest);

			// Работа со стримом
			byte[] bytes = null;
			using (var stream = response.GetResponseStream())
			using (var memory = new System.IO.MemoryStream())
			{
				stream.CopyTo(memory);
				bytes = memory.ToArray();
			}

			// Возврат результата
			return bytes;
		}

		/// <summary>
		/// Возвращает код статуса при выполнении Post или Get запроса.
		/// </summary>
		/// <returns>Код из класса HttpStatusCode.</returns>
		public HttpStatusCode GetStatusCode()
		{
			return _statusCode;
		}
	}
}
