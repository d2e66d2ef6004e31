using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Entity.AccountInfo;
using Jalmevo.Client.Api.Entity.DocFlow;
using Jalmevo.Client.Api.Entity.Staff;
using Jalmevo.Client.Api.Exceptions;
using Jalmevo.Client.Api.Logging;
using Jalmevo.Client.Api.Converters.EDI;
using Jalmevo.Client.Api.ReglamentCommandProcessors;
using Jalmevo.Client.Api.Utils;
using System.Reflection;
using System.Threading;
using Jalmevo.Api.ClientShared;
using Jalmevo.TTC.Reglament.Crypto;
using NegotiationFullTaskInfoDto = Jalmevo.Api.ClientShared.Entity.NegotiationFullTaskInfoDto;

namespace Jalmevo.Client.Api
{
	/// <summary>
	/// Класс предоставляет методы для работы с API
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(COM.IComJalmevoApi))]
	public class JalmevoApi : Client.Api.COM.ComObjectSafety, COM.IComJalmevoApi, IDisposable
	{
		#region Поля

		/// <summary>
		/// Отвечает за методы отправки http-запросов на сервер API
		/// </summary>
		private IJalmevoApiHelper _helper;

		/// <summary>
		/// Класс-враппер над WebClient с нужными настройками конфигурации и авторизации
		/// </summary>
		private IJalmevoWebClientWrapper _clientWrapper;
		private Func<IJalmevoWebClientWrapper> _clientWrapperFactory;

		/// <summary>
		/// Сертификат аутентификации
		/// </summary>
		private readonly byte[] _authCertificateBody;

        /// <summary>
        /// Состояние авторизованной сессии пользователя
        /// </summary>
        private AuthTokenState _authTokenState;

        /// <summary>
        /// Order matters. _logger and _authTokenState are assigned before the factory runs, because
        /// CreateWebClientWrapper reads _logger and AuthToken. The factory is also kept so that
        /// every new token, and every parallel upload, can get a fresh wrapper.
        /// </summary>
        internal void Setup(AuthTokenState authTokenState, IClientLogger clientLogger, Func<IJalmevoWebClientWrapper> webClientWrapperFactory, IJalmevoApiHelper jalmevoApiHelper)
        {
            _authTokenState = authTokenState;
            _logger = clientLogger;
            _clientWrapperFactory = webClientWrapperFactory;
            // The first wrapper is created with a null token. Requests only get an authorized
            // wrapper after the AuthToken setter has run during login.
            _clientWrapper = webClientWrapperFactory();

            _helper = jalmevoApiHelper;
        }
        private readonly JalmevoApiSettings _settings = new JalmevoApiSettings();
		/// <summary>
		/// Separate locks: _clientLock serializes logins, _clientCryptoLock serializes
		/// AutoSendReceive runs. A run can therefore log in while holding the crypto lock.
		/// </summary>
		private readonly object _clientLock = new object();
		private readonly object _clientCryptoLock = new object();

		/// <summary>
		/// Обработчик ошибок ApiClient-а. Вызывается после выполнения всех команд API,
		/// Обработанные ошибки будут удалены.
		/// Необработанные будут переданы глобальному обработчику ошибок.
		/// </summary>
		private readonly IJalmevoApiErrorHandler _errorHandler;

		/// <summary>
		/// Возвращает текущую версию API 
		/// </summary>
		public string SdkVersion
		{
			// Reports the version of this library's assembly, not the server API version.
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		/// <summary>
		/// Токен авторизации в запросах к Api
		/// </summary>
		public string AuthToken
		{
			// Null-safe because the logger built in CreateClientLogger reads this getter through a
			// lambda and can run before Setup has assigned _authTokenState.
			get { return _authTokenState == null ? null : _authTokenState.Token; }
			// Assigning a token always rebuilds _clientWrapper. The wrapper gets the token string
			// when it is created, so without the rebuild later requests would still carry the
			// previous token. _authTokenState must already be set.
			private set
			{
				_authTokenState.Token = value;
				_clientWrapper = _clientWrapperFactory();
			}
		}

		/// <summary>
		/// Маркер запросов от текущего экземпляра видщ, выполняющих криптооперации
		/// </summary>
		private readonly string _cryptoMarker;

		/// <summary>
		/// Server-side error code handled in PerformServiceActionWithAutoLogin the same way as HTTP
		/// 401.
		/// </summary>
		private const int ApiErrorCodeBadAuthorizationToken = 1201;

		/// <summary>
		/// Настройки для облачного сервиса крипто 
		/// </summary>
		private readonly CryptoCloudAuthInfo _cryptoCloudSettings;

		/// <summary>
		/// Список ошибок
		/// </summary>
		private readonly List<JalmevoApiErrorDescription> _errors = new List<JalmevoApiErrorDescription>();
		private IClientLogger _logger;

		/// <summary>
		/// Создает WebClient для запросов к API 
		/// </summary>
		/// <returns></returns>
		private IJalmevoWebClientWrapper CreateWebClientWrapper()
		{
			return new JalmevoWebClientWrapper(_settings, _logger, AuthToken);
		}

		private ClientLogger CreateClientLogger()
		{
			var clientLogger = new ClientLogger();
			clientLogger.Setup(System.Guid.NewGuid(), () => AuthToken);
			return clientLogger;
		}
		
		#endregion

		#region Конструкторы

		/// <summary>
		/// Создает объект класса ApiClient и инициализирует его параметрами серверной части API
		/// </summary>
		/// <param name="serviceUrl">Путь к сервису API</param>
		/// <param name="vendorIdentifier">Идентификатор вендора, в который входит АРМ/sdk-пользователь</param>
		/// <param name="authCertificateBody">Сертификат аутентификации, имеет формат pkcs7</param>
		public JalmevoApi(string serviceUrl, string vendorIdentifier, byte[] authCertificateBody)
			: this(serviceUrl, true, vendorIdentifier, authCertificateBody, null, null)
		{
		}

		/// <summary>
		/// Создает объект класса ApiClient и инициализирует его параметрами серверной части API
		/// </summary>
		/// <param name="serviceUrl">Путь к сервису API</param>
		/// <param name="vendorIdentifier">Идентификатор вендора, в который входит АРМ/sdk-пользователь</param>
		/// <param name="authCertificateBody">Сертификат аутентификации, имеет формат pkcs7</param>
		/// <param name="edxClientId">Идентификатор клиента ЭДО</param>
		/// <param name="useDefaultProxy">Использовать прокси сервер для запросов к API</param>
		/// <param name="apiUserSettings">Настройки приложения для работы API</param>
		public JalmevoApi(string serviceUrl, bool useDefaultProxy, string vendorIdentifier, byte[] authCertificateBody, string edxClientId, JalmevoApiUserSettings apiUserSettings = null)
			: this(serviceUrl, useDefaultProxy, vendorIdentifier, authCertificateBody, edxClientId, null, apiUserSettings)
		{
		}

		/// <summary>
		/// Создает объект класса ApiClient и инициализирует его параметрами серверной части API
		/// </summary>
		/// <param name="serviceUrl">Путь к сервису API</param>
		/// <param name="useDefaultProxy">Признак использования параметров прокси сервера установленных в ОС</param>
		/// <param name="vendorIdentifier">Идентификатор вендора, в который входит АРМ/sdk-пользователь</param>
		/// <param name="authCertificateBody">Сертификат аутентификации, имеет формат pkcs7</param>
		/// <param name="edxClientId">Идентификатор клиента ЭДО</param>
		/// <param name="errorHandler">Обработчик ошибок ApiClient-а</param>
		/// <param name="apiUserSettings">Настройки приложения для работы API</param>
		public JalmevoApi(string serviceUrl, bool useDefaultProxy, string vendorIdentifier, byte[] authCertificateBody, string edxClientId, IJalmevoApiErrorHandler errorHandler, JalmevoApiUserSettings apiUserSettings = null)
			: this(serviceUrl, useDefaultProxy, vendorIdentifier, edxClientId, errorHandler, apiUserSettings)
		{
			// Runs after the chained constructors, so the version check applies only to
			// certificate-body clients and not to the cloud constructor.
			EncryptorVersionHelper.MinimalVersionCheck();

			// The debug string is built only when debug logging is on. In that case the whole
			// certificate body is written as base64.
			var logString = _logger.IsDebugEnabled
								? $"serviceUrl={serviceUrl.ToNullOrToString()}, useDefaultProxy={(useDefaultProxy.ToNullOrToString())}, vendorIdentifier={vendorIdentifier.ToNullOrToString()}, authCertificateBody={authCertificateBody.ToBase64String()}, edxClientId={edxClientId.ToNullOrToString()}, errorHandler={errorHandler.ToNullOrToString()}"
								: null;
			_logger.LogEvent("ctor", logString);

			_authCertificateBody = authCertificateBody;
		}

		/// <summary>
		/// Создает объект класса ApiClient и инициализирует его параметрами серверной части API
		/// </summary>
		/// <param name="serviceUrl">Путь к сервису API</param>
		/// <param name="useDefaultProxy">Признак использования параметров прокси сервера установленных в ОС</param>
		/// <param name="vendorIdentifier">Идентификатор вендора, в который входит АРМ/sdk-пользователь</param>
		/// <param name="edxClientId">Идентификатор клиента ЭДО</param>
		/// <param name="errorHandler">Обработчик ошибок ApiClient-а</param>
		/// <param name="apiUserSettings">Настройки приложения для работы API</param>
		internal JalmevoApi(string serviceUrl, bool useDefaultProxy, string vendorIdentifier, string authCertificateThumbrpint, string certificatePin = null, string cryptoCloudServiceLogin = null, string cryptoCloudServicePassword = null, byte[] trustedCertificateBody = null, string edxClientId = null, IJalmevoApiErrorHandler errorHandler = null, JalmevoApiUserSettings apiUserSettings = null)
			: this(serviceUrl, useDefaultProxy, vendorIdentifier, edxClientId, errorHandler, apiUserSettings)
		{
			// The PIN and the cloud password are always written as asterisks. Keep the real values
			// out of this string.
			var logString = _logger.IsDebugEnabled
								? $"authCertificateThumbprint={authCertificateThumbrpint.ToNullOrToString()}, certificatePin=****, cryptoCloudServiceLogin={cryptoCloudServiceLogin.ToNullOrToString()}, cryptoCloudServicePassword=****, trustedCertificateBody={trustedCertificateBody.ToNullOrToString()}"
								: null;
			_logger.LogEvent("ctor (cloud)", logString);

			_cryptoCloudSettings = new CryptoCloudAuthInfo
			{
				Certificate = new CryptoCloudAuthInfo.CertificateInfo
				{
					Thumbprint = authCertificateThumbrpint,
					Pin = certificatePin
				},
				CryptoCloudServiceCredentials = new CryptoCloudAuthInfo.CryptoCloudServiceInfo
				{
					Login = cryptoCloudServiceLogin,
					Password = cryptoCloudServicePassword
				},
				TrustedCertificate = trustedCertificateBody
			};
		}

		/// <summary>
		/// User settings are stored as a string in _settings. A null apiUserSettings leaves the
		/// default in place.
		/// </summary>
		internal JalmevoApi(string serviceUrl, bool useDefaultProxy, string vendorIdentifier, string edxClientId, IJalmevoApiErrorHandler errorHandler, JalmevoApiUserSettings apiUserSettings = null)
			: this(serviceUrl, useDefaultProxy, vendorIdentifier, edxClientId, errorHandler)
		{
			if (apiUserSettings != null)
				_settings.UserSettingsString = apiUserSettings.GetString();
		}

		/// <summary>
		/// Every public constructor ends up here first, so _settings, _errorHandler, _logger and
		/// the token state exist before any outer constructor body runs and uses _logger.
		/// </summary>
		private JalmevoApi(string serviceUrl, bool useDefaultProxy, string vendorIdentifier, string edxClientId, IJalmevoApiErrorHandler errorHandler)
		{
			// Both null and "" are rejected. The message refers to the vendor identifier, which is
			// checked before the service URL.
			if (string.IsNullOrEmpty(vendorIdentifier))
				throw new ArgumentNullException("vendorIdentifier", "Идентификатор вендора не может быть пустым.");

			// Paths such as "API/GetList" are appended straight to this Uri's text. A base with a
			// path must therefore end with "/", or the last segment and "API" run together. A
			// host-only Uri already prints with the slash.
			_settings.ServiceUrl = GetServiceUri(serviceUrl);
			_settings.VendorIdentifier = vendorIdentifier;
			_settings.EdxClientId = edxClientId;
			_settings.UseDefaultProxy = useDefaultProxy;
			_settings.ServiceRequestTimeout = 300000;
			_settings.ExpectedApiVersion = "1.8.0.";			
			// One marker per instance, generated once and handed to every AutoSendReceive run of
			// this object.
			_cryptoMarker = Guid.NewGuid().ToString();

			// The collecting handler is added before the caller's handler, so every error lands in
			// _errors whatever the caller's handler does. AutoSendReceive and GetErrors read that
			// list.
			var errorHandlers = new JalmevoApiCompositeErrorHandler();
			errorHandlers.Add(new JalmevoApiCollectErrorHandler(_errors));
			if (errorHandler != null)
				errorHandlers.Add(errorHandler);
			_errorHandler = errorHandlers;

            // CreateClientLogger runs as an argument, before Setup assigns _authTokenState. It
            // gets a lambda instead of a token value so that log entries always show the current
            // token.
            Setup(
                new AuthTokenState(),
                CreateClientLogger(),
                CreateWebClientWrapper,
                new JalmevoApiHelper()
            );
        }

        private static Uri GetServiceUri(string serviceUrl)
		{
			if (serviceUrl == null)
				throw new ArgumentNullException("serviceUrl", "Адрес сервиса не может быть пустым.");

			// IsWellFormedUriString is stricter than TryCreate and rejects unescaped characters
			// that TryCreate would accept. TryCreate then supplies the Uri object itself.
			if (!Uri.IsWellFormedUriString(serviceUrl, UriKind.Absolute))
				throw new ArgumentException(string.Format("Адрес сервиса {0} не валиден.", serviceUrl));

			Uri serviceUriTemp;
			if (!Uri.TryCreate(serviceUrl, UriKind.Absolute, out serviceUriTemp))
				throw new ArgumentException(string.Format("Адрес сервиса {0} не валиден.", serviceUrl));

			return serviceUriTemp;
		}
		#endregion

		#region Авторизация пользователя

		/// <summary>
		/// Предоставляет доступ ко всей функциональности API в рамках УЗ оператора API
		/// Вызов этой процедуры необходим только при разработке в случае, если на тестовом API включен контроль авторизаций
		/// Если тестовый API работает без контроля авторизаций, то вызывать процедуру не обязательно 
		/// </summary>
		public void Login()
		{
			_logger.TraceAction("Login", null, () => InternalLogin(true));
		}

		/// <summary>
		/// Double-checked expiry test. The check outside the lock skips locking while the token is
		/// still alive. The check inside repeats it because another thread may have logged in while
		/// this one waited. Passing false skips both checks and always logs in again, which the 401
		/// retry relies on.
		/// </summary>
		private void InternalLogin(bool checkAuthTokenTimeout)
		{
		    // Right after construction TimeToDie equals the creation moment, so the first request
		    // through here always performs a login.
		    if (checkAuthTokenTimeout && _authTokenState.TimeToDie > DateTime.Now)
		    {
		        return;
		    }

			lock (_clientLock)
			{
				if (checkAuthTokenTimeout && _authTokenState.TimeToDie > DateTime.Now)
					return;

				// The cloud constructor is the only one that sets _cryptoCloudSettings, so its
				// presence alone selects the login flavour.
				if (_cryptoCloudSettings != null)
					PerformCloudCertificateLogin();
				else
					PerformCertificateLogin();
			}
		}

		private void PerformCloudCertificateLogin()
		{
			// The edxClientId parameter is always present; it becomes an empty value when no
			// client id was given.
			var query = string.Format("API/CloudCertificateLogin?edxClientId={0}", _settings.EdxClientId ?? string.Empty);
			var data = _clientWrapper.UploadDataWithAtuhTokenTimeToLive($"{_settings.ServiceUrl}{query}", _cryptoCloudSettings.GetBytes(), HttpMethod.Post, "application/octet-stream");

			var resultData = data.Data;

			// If the response has no time-to-live header, TimeToDie keeps its old value, and once
			// that moment has passed every following request logs in again.
			SetAuthTokenTimeoutFromResponse(data.TimeToLive);

			// The response body is RSA-decrypted with the trusted certificate passed to the cloud
			// constructor, then read as UTF-8 to get the token. This assignment also rebuilds the
			// wrapper, and the ActivateSession call below depends on that.
			AuthToken = Encoding.UTF8.GetString(_helper.DecryptMessageWithRSA(_cryptoCloudSettings.TrustedCertificate, resultData));

			//  Вызываем метод для активации хранимой сессии без необходимости еще раз проходить аутентификацию
			_clientWrapper.DownloadData($"{_settings.ServiceUrl}API/ActivateSession");
		}

		private void PerformCertificateLogin()
		{
			// Unlike the cloud login, the edxClientId parameter is left off the query completely
			// when it is null or empty.
			var query = string.IsNullOrEmpty(_settings.EdxClientId) ? string.Empty : "?edxClientId=" + _settings.EdxClientId;
			var auth = _clientWrapper.UploadDataWithAtuhTokenTimeToLive($"{_settings.ServiceUrl}API/CertificateLogin{query}", _authCertificateBody, HttpMethod.Post, "application/pkcs7-mime");

			var resultData = auth.Data;
			var decryptedAuthResult = _helper.DecryptMessage(resultData);

			SetAuthTokenTimeoutFromResponse(auth.TimeToLive);

			AuthToken = Encoding.UTF8.GetString(decryptedAuthResult);
		}

		/// <summary>
		/// The header is parsed with TimeSpan.TryParse, so "00:20:00" sets TimeToDie to now plus 20
		/// minutes. A missing or unparsable header changes neither TimeToDie nor TimeToLive.
		/// </summary>
		private void SetAuthTokenTimeoutFromResponse(string timeToLiveHeader)
		{
			TimeSpan timeToLive;
			if (timeToLiveHeader != null && TimeSpan.TryParse(timeToLiveHeader, out timeToLive))
			{
				_authTokenState.TimeToDie = DateTime.Now + timeToLive;
				_authTokenState.TimeToLive = timeToLive;
			}
		}
		#endregion

		#region Отправка, получение документов

		/// <summary>
		/// Предоставляет доступ к отправкам документов из файла и ответам для существующего документооборота
		/// </summary>
		/// <param name="fileName">Имя файла, в котором содержится контейнер документов</param>
		public void SendFromFile(string fileName)
		{
			var logString = _logger.IsDebugEnabled ? $"fileName={fileName.ToNullOrToString()}" : null;
			_logger.TraceAction("SendFromFile", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(fileName))
					throw new ArgumentNullException("fileName", "Имя файла не может быть пустым.");

				// Only the bare file name reaches the URL; the directory part is dropped.
				var packageName = Path.GetFileName(fileName);

				var query = packageName;

				// The file is read inside the lambda, so a retry after re-login reads it from disk
				// a second time.
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(
						_settings.ServiceUrl + "API/Send/" + query,
						File.ReadAllBytes(fileName))
				);

			});
		}

		/// <summary>
		/// Предоставляет доступ к черновикам счетов от имени нетранзитных поставщиков
		/// </summary>
		/// <param name="fileName">Имя файла, в котором содержится контейнер документов</param>
		public void CreateDraftFromFile(string fileName)
		{
			var logString = _logger.IsDebugEnabled ? $"fileName={fileName.ToNullOrToString()}" : null;
			_logger.TraceAction("SendFromFile", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(fileName))
					throw new ArgumentNullException("fileName", "Имя файла не может быть пустым.");

				var packageName = Path.GetFileName(fileName);

				var query = packageName;

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(
							_settings.ServiceUrl + "API/CreateDraft/" + query,
							File.ReadAllBytes(fileName))
				);

			});
		}


		/// <summary>
		/// Предоставляет доступ к отправкам документов и ответам для существующего документооборота
		/// </summary>
		/// <param name="container">Порция документов: тело искомого документа и сопутствующая информация</param>
		public void Send(JalmevoContainer container)
		{
			var logString = _logger.IsDebugEnabled ? $"container={container.ToNullOrToString()}" : null;
			_logger.TraceAction("Send", logString, () =>
			{
				if (container == null)
					throw new ArgumentNullException("container");

				// A new GUID file name on every call, so two sends never reuse a name. It is built
				// outside the retried lambda, so a retry after re-login reuses the same URL and
				// zip bytes.
				var curStr = _settings.ServiceUrl + "API/Send/{0}.zip";
				var url = string.Format(curStr, Guid.NewGuid());
				var containerBytes = container.ExportToZip();
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, containerBytes)
				);

			});
		}


		/// <summary>
		/// Предоставляет доступ к отправкам документов и ответам для существующего документооборота
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота</param>
		public void Send(Guid docflowId)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId}" : null;
			_logger.TraceAction("Send", logString, () =>
			{
				// Guid.Empty is rejected with ArgumentNullException, matching the null checks for
				// reference parameters.
				if (docflowId == Guid.Empty)
					throw new ArgumentNullException("docflowId");

				var url = string.Format(_settings.ServiceUrl + "API/Send/{0}", docflowId);
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);

			});
		}

		/// <summary>
		/// Предоставляет доступ к созданию черновиков от имени нетранзитных поставщиков (для документа типа "Счет")
		/// </summary>
		/// <param name="container">Порция документов: тело искомого документа и сопутствующая информация</param>
		public void CreateDraft(JalmevoContainer container)
		{
			var logString = _logger.IsDebugEnabled ? $"container={container.ToNullOrToString()}" : null;
			_logger.TraceAction("CreateDraft", logString, () =>
			{
				if (container == null)
					throw new ArgumentNullException("container");

				var curStr = _settings.ServiceUrl + "API/CreateDraft/{0}.zip";
				var url = string.Format(curStr, Guid.NewGuid());
				var containerBytes = container.ExportToZip();
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, containerBytes)
				);

			});
		}

		#endregion

		/// <summary>
		/// Направляет задание указанному сотруднику/подразделению
		/// </summary>
		/// <param name="requestType">Тип задания</param>
		/// <param name="docflowId">Идентификатор документооборота</param>
		/// <param name="department">Подразделение</param>
		/// <param name="employee">Сотрудник подразделения</param>
		/// <param name="comment">Комментарий</param>
		/// <returns>Идентификатор направленного задания</returns>
		public Guid SendTask(TaskType requestType, Guid docflowId, Department department, Employee employee = null, string comment = null)
		{
			// department.Id is read while building the debug string, before the null check inside
			// the lambda. With debug on, a null department therefore fails here as a
			// NullReferenceException and not as ArgumentNullException.
			var logString = _logger.IsDebugEnabled ? $"type={requestType}, docflowId={docflowId}, departmentId={department.Id}, employeeId={employee.ToNullOrToString()}, comment={comment.ToNullOrToString()}" : null;
			return _logger.TraceAction("SendTask", logString, () =>
			{
				if (docflowId == Guid.Empty) throw new ArgumentNullException("docflowId");
				if (department == null) throw new ArgumentNullException("department");

				const string queryParameterTemplate = "API/SendTask?type={0}&docflowId={1}&departmentId={2}&employeeId={3}&comment={4}";
				// A missing employee formats as an empty employeeId value. Only the comment is
				// URL-escaped; the other values are Guids and enum names.
				var url = string.Format(_settings.ServiceUrl + queryParameterTemplate, requestType, docflowId, department.Id, employee?.Id.ToString(), Uri.EscapeDataString(comment ?? string.Empty));
				var taskIdBytes = PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);

				// The response body is a DataContract-serialized Guid, not plain text.
				var taskIdReader = new System.Runtime.Serialization.DataContractSerializer(typeof(System.Guid));
				using (var taskIdStream = new MemoryStream(taskIdBytes))
					return (Guid)taskIdReader.ReadObject(taskIdStream);
			});
		}

		/// <summary>
		/// Отменяет задание
		/// </summary>
		/// <param name="taskId">Идентификатор задания</param>
		public void CancelTask(Guid taskId)
		{
			var logString = _logger.IsDebugEnabled ? $"taskId={taskId}" : null;
			_logger.TraceAction("CancelTask", logString, () =>
			{
				if (taskId == Guid.Empty) throw new ArgumentNullException("taskId");

				const string queryParameterTemplate = "API/CancelTask?taskId={0}";
				var url = string.Format(_settings.ServiceUrl + queryParameterTemplate, taskId);
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);

			});
		}

		/// <summary>
		/// Получает список заданий
		/// </summary>
		/// <param name="type">"Тип списка заданий"</param>
		/// <param name="timestamp">Фильтрация по времени последнего обновления записи</param>
		public NegotiationTaskList GetMyTaskList(TaskListType type, long? timestamp = null)
		{
			// The timestamp is a DateTime.ToBinary value. It is shown as a date in the log, but
			// sent to the server as the raw number.
			var timeStampLogString = timestamp.HasValue ? ConvertToString(DateTime.FromBinary(timestamp.Value)) : string.Empty;
			var logString = _logger.IsDebugEnabled ? $"type={type}, timestamp={timeStampLogString}" : null;
			return _logger.TraceAction(nameof(GetMyTaskList), logString, () =>
			{
				const string queryParameterTemplate = "API/GetMyTaskList?type={0}&timestamp={1}";
				// A null timestamp formats as an empty value, leaving the parameter present but
				// blank.
				var url = string.Format(_settings.ServiceUrl + queryParameterTemplate, type, timestamp);

				var taskListBytes = PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);

				try
				{
					var xmlReader = new System.Xml.Serialization.XmlSerializer(typeof(Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo.NegotiationTaskList));
					using (var xmlStream = new MemoryStream(taskListBytes))
					{
						return new NegotiationTaskList((Jalmevo.Api.ClientShared.Entity.NegotiationTaskInfo.NegotiationTaskList)xmlReader.Deserialize(xmlStream));
					}
				}
				catch (Exception ex)
				{
					// On a parse failure the raw response goes into Details as base64, so the
					// original payload can be inspected from the exception.
					var receivedRawData = string.Empty;
					if (taskListBytes != null)
						//  Добавляем "сырые" данные в виде строки в base64
						receivedRawData = Convert.ToBase64String(taskListBytes);
					var internalErrorDetails = new StringBuilder();
					internalErrorDetails.AppendFormat("GetMyTaskListRawDataAsBase64: {0}{1}", receivedRawData, Environment.NewLine);

					var exception = new JalmevoSdkException("Внутренняя ошибка SDK: не удалось разобрать информацию о списке задач", ex);
					exception.Details = internalErrorDetails.ToString();
					throw exception;
				}
			});
		}

		/// <summary>
		/// Предоставляет доступ к документам служебно-технологического документооборота
		/// (Например, для пересылки файла квитанций о доставке при автоматической обработке входящей регламентной статистики)
		/// </summary>
		/// <param name="container">Порция документов: тело искомого документа и сопутствующая информация</param>
		/// <param name="docflowId">Идентификатор порции документооборота служебных документов, существующего на момент вызова</param>
		public void SendServiceDocument(JalmevoContainer container, string docflowId)
		{
			var logString = _logger.IsDebugEnabled ? $"container={container.ToNullOrToString()}, docflowId={docflowId.ToNullOrToString()}" : null;
			_logger.TraceAction("SendServiceDocument", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId");

				if (container == null)
					throw new ArgumentNullException("container");

				var curStr = _settings.ServiceUrl + "API/SendServiceDocuments/{0}";
				var url = string.Format(curStr, docflowId);
				var containerBytes = container.ExportToZip();
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, containerBytes)
				);

			});
		}

		/// <summary>
		/// Предоставляет доступ к отправке в рамках служебно-технологического документооборота
		/// (Например, для отправки файла для обработки в регламентную статистику)
		/// </summary>
		/// <param name="fileName">Имя файла, в котором содержится контейнер документов</param>
		/// <param name="docflowId">Идентификатор порции документооборота служебных документов, существующего на момент вызова (можно получить из ответа на запрос GetList)</param>
		public void SendServiceDocumentFromFile(string fileName, string docflowId)
		{
			var logString = _logger.IsDebugEnabled ? $"fileName={fileName.ToNullOrToString()}, docflowId={docflowId.ToNullOrToString()}" : null;
			_logger.TraceAction("SendServiceDocumentFromFile", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(fileName))
					throw new ArgumentNullException("fileName", "Имя файла не может быть пустым.");

				var curStr = _settings.ServiceUrl + "API/SendServiceDocuments/{0}";
				var url = string.Format(curStr, docflowId);
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, File.ReadAllBytes(fileName))
				);

			});
		}

		/// <summary>
		/// Предоставляет доступ к отправкам документов из файлов
		/// </summary>
		/// <param name="files">Имена файлов, в которых содержится контейнер документов</param>
		public void SendFiles(string[] files)
		{
			var logString = _logger.IsDebugEnabled ? $"files={files.ToNullOrToString()}" : null;
			// A single login check covers the whole batch. The uploads themselves run inside
			// UploadInParallel.
			_logger.TraceAction("SendFiles", logString, () =>
				PerformServiceActionWithAutoLogin(() => UploadInParallel(files))
			);
		}
			
		/// <summary>
		/// Производит многопоточную отправку файлов
		/// </summary>
		/// <param name="files">Массив имен файлов, в которых содержится контейнер документов</param>
		/// <returns></returns>
        private int UploadInParallel(IEnumerable<string> files)
		{
			try
			{
				var parallelSend = new ParallelSend();
				// Each file is uploaded through its own wrapper from the factory, carrying the
				// token current at that moment, so parallel uploads never share _clientWrapper.
				parallelSend.SendAsParallel(files, f => UploadFile(f));
			}
			catch (AggregateException ex)
			{
				// Only ApplicationException inner exceptions are kept, keyed by message and mapped
				// to their own inner exception. Other inner exceptions stay reachable only through
				// the wrapped AggregateException.
				var dictErrors = ex.InnerExceptions.OfType<ApplicationException>().ToDictionary(e => e.Message, e => e.InnerException);

				throw new JalmevoApiException("Во время отправки файлов произошли ошибки", ex) { AdditionalInfo = dictErrors };
			}

			// The return value exists only so the method fits the Func<T> taken by
			// PerformServiceActionWithAutoLogin. Callers ignore it.
			return 0x0;
		}

		/// <summary>
		/// Отправка файла в Api
		/// </summary>
		/// <param name="file">Имя отправляемого файла</param>
		private void UploadFile(string file)
		{
			var packageName = Path.GetFileName(file);
			var uri = _settings.ServiceUrl + "API/Send/";

			var webClient = _clientWrapperFactory();
			webClient.UploadData(uri + packageName, File.ReadAllBytes(file));
		}

		/// <summary>
		/// Выполняет действие в API Client-а с повторной авторизцией (обновлением) сессии, 
		/// в случае если Api вернул статус 401 Unauthorized
		/// </summary>
		/// <typeparam name="T">Тип возвращаемого значения</typeparam>
		/// <param name="action">Действие, передает ссылку на действия метода-обертки</param>
		/// <returns>Параметры возвращаемого значения задает класс-наследник</returns>
		private T PerformServiceActionWithAutoLogin<T>(Func<T> action)
		{
			// Logs in only if the token is past TimeToDie. After a successful action the expiry
			// slides forward by TimeToLive. If TimeToLive was never received it is zero, TimeToDie
			// becomes "now", and the next call logs in again.
			try
			{
				InternalLogin(true);
				var result = action();
				_authTokenState.TimeToDie = DateTime.Now + _authTokenState.TimeToLive;
				return result;
			}
			catch (WebException ex)
			{
				//  Если пользователь не авторизован, то делаем AutoLogin и повторно выполняем отправку
				var httpWebResponse = ex.Response as HttpWebResponse;
				// Only HTTP 401 triggers a re-login. Any other WebException, and one without a
				// response (for example a connection failure), is rethrown unchanged.
				if (httpWebResponse == null || httpWebResponse.StatusCode != HttpStatusCode.Unauthorized)
					throw;

				return PerformActionWithForceLogin(action);
			}
			catch (JalmevoApiException ex)
			{
				//  Полагаем, что это сбой авторизации из-за отличий в статусах, устанавливаемых сторонами
				//  В этом случае обновить сессию можно на следующем шаге
				if (ex.ApiErrorCode != ApiErrorCodeBadAuthorizationToken)
					throw;

				return PerformActionWithForceLogin(action);
			}
		}

		/// <summary>
		/// Выполняет принудительное обновление сессии на сервере и выполняет действие
		/// </summary>
		/// <typeparam name="T">Тип возвращаемого результата</typeparam>
		/// <param name="action">Действие, передает выполняемую лямбду</param>
		/// <returns></returns>
		private T PerformActionWithForceLogin<T>(Func<T> action)
		{
			InternalLogin(false);
			return action();
		}

		#region Получение статуса документооборота

		/// <summary>
		/// Предоставляет доступ к статусу документооборота
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота</param>
		/// <returns>Текущий статус документооборота</returns>
		public string GetStatus(string docflowId)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetStatus", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				return PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadString(_settings.ServiceUrl + "API/GetStatus/" + docflowId));
			});
		}
		#endregion

		#region Получение списка документооборотов
		/// <summary>
		/// Предоставляет доступ к списку идентификаторов документооборотов с отдельными полями по критериям отбора
		/// </summary>
		/// <param name="status">Статус/призак документооборота (по умолчанию признак не предоставляется)</param>
		/// <param name="date">Начало периода создания/изменения документооборотов (по умолчанию без ограничения)</param>
		/// <param name="direction">Направление документооборотов (по умолчанию безе ограничения)</param>
		/// <returns>Список идентификаторов документооборотов в формате json</returns>
		public string GetDocflowsList(DocFlowStatus? status = null, DateTime? date = null, DocFlowDirection? direction = null, Guid? departmentId = null)
		{
			var logString = _logger.IsDebugEnabled ? $"status={status.ToNullOrToString()}, date={date.ToNullOrToString()}, direction={direction.ToNullOrToString()}, departmentId={departmentId.ToString()}" : null;
			return _logger.TraceAction("GetDocflowsList", logString, () => CallGetDocflowsList(status, date, direction, departmentId, false));
		}

		/// <summary>
		/// Предоставляет доступ к изменениям, произошедшим с документообротами с заданной фильтрацией
		/// </summary>
		/// <param name="status">Статус/признак документооборота (по умолчанию признак не предоставляется)</param>
		/// <param name="lastEventTimeStamp">Исходный таймстамп для отсчета с сервера Api</param>
		/// <param name="direction">Направление документооборотов (по умолчанию безе ограничения)</param>
		/// <param name="departmentId">Идентификатор подразделения</param>
		/// <param name="includeTransportInfo">Признак включения в ответ информации о документах, полученных по другим каналам обмена</param>
		/// <returns>Состояние документооборотов, удовлетворяющих параметрам отбора и произошедших с моментов, не ранее заданного таймстампа</returns>
		public IDocFlowUpdates GetDocflowsUpdates(
			DocFlowStatus? status = null,
			long? lastEventTimeStamp = null,
			DocFlowDirection? direction = null,
			Guid? departmentId = null,
			bool includeTransportInfo = false)
		{
			var logString = _logger.IsDebugEnabled ? $"status={status.ToNullOrToString()}, lastEventTimeStamp={lastEventTimeStamp.ToNullOrToString()}, direction={direction.ToNullOrToString()}, departmentId={departmentId.ToNullOrToString()}, includeTransportInfo={includeTransportInfo}" : null;
            // lastEventTimeStamp is passed to the deserializer as well as to the request.
            return DocFlowConverter.DeserializeDocflow(GetDocflowsUpdatesXml(logString, lastEventTimeStamp, status, direction, departmentId, includeTransportInfo), lastEventTimeStamp);
		}

		private string GetDocflowsUpdatesXml(string paramss, long? lastEventTimeStamp = null, DocFlowStatus? status = null, DocFlowDirection? direction = null, Guid? departmentId = null, bool includeTransportInfo = false)
		{
			return _logger.TraceAction("GetDocflowsUpdates", paramss, () =>
			{
                // The incoming long is a DateTime.ToBinary value. It is turned back into a date
                // because the list request filters by date.
                DateTime? deltaDate = lastEventTimeStamp == null ? null : (DateTime?)DateTime.FromBinary(lastEventTimeStamp.Value);
				return CallGetDocflowsList(status, deltaDate, direction, departmentId, includeTransportInfo);
			});
		}

		
		IComDocFlowUpdates IComJalmevoApi.GetDocflowsUpdates(string _status, string _lastEventTimeStamp, string _direction, string _departmentId, bool _includeTransportInfo)
		{
			var logString = _logger.IsDebugEnabled ? $"_status={_status.ToNullOrToString()}, _lastEventTimeStamp={_lastEventTimeStamp.ToNullOrToString()}, _direction={_direction.ToNullOrToString()}, _departmentId={_departmentId.ToNullOrToString()}, _includeTransportInfo={_includeTransportInfo}" : null;
			return _logger.TraceAction("GetDocflowsUpdates", logString, () =>
			{
				// An empty string means no timestamp. Any other value must be a valid Int64, or
				// Convert.ToInt64 throws FormatException.
				long? lastEventTimeStamp = !string.IsNullOrEmpty(_lastEventTimeStamp) ? (long?)Convert.ToInt64(_lastEventTimeStamp) : null;
				var status = JalmevoApiParameterHelper.TryParseAs<DocFlowStatus>(_status);
				var deltaDate = lastEventTimeStamp;
				var direction = JalmevoApiParameterHelper.TryParseAs<DocFlowDirection>(_direction);
				// An unparsable department id becomes null, which drops that filter and does not
				// raise an error.
				var departmentId = Guid.TryParse(_departmentId, out var parsedGuid) ? (Guid?)parsedGuid : null;
				return (IComDocFlowUpdates)GetDocflowsUpdates(status, deltaDate, direction, departmentId, _includeTransportInfo);
			});
		}

		/// <summary>
		/// Предоставляет доступ к списку идентификаторов документооборотов, включая информацию о документах, полученных по другим каналам обмена
		/// </summary>
		/// <param name="status">Статус/призак документооборота (по умолчанию признак не предоставляется)</param>
		/// <param name="date">Начало периода создания/изменения документооборотов (по умолчанию без ограничения)</param>
		/// <param name="direction">Направление документооборотов (по умолчанию без ограничения)</param>
		/// <param name="departmentId">Идентификатор подразделения</param>
		/// <returns>Список идентификаторов документооборотов</returns>
		public string GetDocflowsListWithTransportInfo(DocFlowStatus? status = null, DateTime? date = null, DocFlowDirection? direction = null, Guid? departmentId = null)
		{
			var logString = _logger.IsDebugEnabled ? $"status={status.ToNullOrToString()}, date={date.ToNullOrToString()}, direction={direction.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetDocflowsListWithTransportInfo", logString, () => CallGetDocflowsList(status, date, direction, departmentId, true));
		}

		#region Тех. поддержка и совместимость
		// Для обеспечения совместимости с более старыми версиями DLL
		string IComJalmevoApi.GetDocflowsList(object status, object date, object direction, object departmentId)
		{
			var logString = _logger.IsDebugEnabled ? $"status={status.ToNullOrToString()}, date={date.ToNullOrToString()}, direction={direction.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetDocflowsList", logString, () => CallGetDocflowsListByObjects(status, date, direction, departmentId, false));
		}

		string IComJalmevoApi.GetDocflowsListWithTransportInfo(object status, object date, object direction, object departmentId)
		{
			var logString = _logger.IsDebugEnabled ? $"status={status.ToNullOrToString()}, date={date.ToNullOrToString()}, direction={direction.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetDocflowsListWithTransportInfo", logString, () => CallGetDocflowsListByObjects(status, date, direction, departmentId, true));
		}

		/// <summary>
		/// Безопасное преобразование входных параметров. Реализовано для корректной работы в excel
		/// </summary>
		private string CallGetDocflowsListByObjects(object status, object date, object direction, object departmentId, bool includeTransportInfo)
		{
			// The parameters arrive as COM variants. A value that is not a DateTime, or not a
			// string for the other filters, becomes null, meaning "no filter", and raises no
			// conversion error.
			var deltaDate = date is DateTime ? (DateTime?)date : null;

			var realDirection = JalmevoApiParameterHelper.TryParseAs<DocFlowDirection>(direction as string);
			var realStatus = JalmevoApiParameterHelper.TryParseAs<DocFlowStatus>(status as string);
			var deparmentGuid = Guid.TryParse(departmentId as string, out var parsedGuid) ? (Guid?)parsedGuid : null;

			return CallGetDocflowsList(realStatus, deltaDate, realDirection, deparmentGuid, includeTransportInfo);
		}

		#endregion

		private string CallGetDocflowsList(DocFlowStatus? status, DateTime? date, DocFlowDirection? direction, Guid? departmentId, bool includeTransportInfo)
		{
			// A null departmentId formats as an empty string. includeTransportInfo is written as
			// "True" or "False".
			var query = string.Format("API/GetList?status={0}&date={1}&direction={2}&departmentId={3}&includeTransportInfo={4}",
				DocFlowStatusExtension.ConvertToString(status),
				ConvertToString(date),
				ConvertToString(direction),
				departmentId.ToString(),
				includeTransportInfo);

			return PerformServiceActionWithAutoLogin(
				() => _clientWrapper.DownloadString(_settings.ServiceUrl + query));
		}
		#endregion

		#region Распечатка документа

		/// <summary>
		/// Вызывает печать документа с использованием стилей XSLT, включенных в состав библиотеки
		/// </summary>
		/// <param name="_id">Идентификатор документа</param>
		/// <returns>Массив PDF-файлов, подготовленных для печати</returns>
		public IPrintResult PrintDocument(string _id)
		{
			var logString = _logger.IsDebugEnabled ? $"_id={_id.ToNullOrToString()}" : null;
			return _logger.TraceAction("PrintDocument", logString, () =>
			{
				if (string.IsNullOrEmpty(_id))
					throw new ArgumentNullException("_id", "Идентификатор документа не может быть пустым");

				var queryString = $"{_settings.ServiceUrl}/api/print/{_id}";
				// Status and content travel in one anonymous object, because the lambda has to
				// return a single value.
				var response = PerformServiceActionWithAutoLogin(() =>
					{
						var result = _clientWrapper.DownloadDataWithStatus(queryString);
						return new
						{
							PrintContent = result.Data,
							Status = result.StatusCode
						};
					});

				// 204 means printing is unsupported for this document. Any other status besides
				// 200 produces a PrintResult with null content.
				if (response.Status == HttpStatusCode.NoContent)
					throw new NotSupportedException("Печать запрашиваемого документа не поддерживается");

				return new PrintResult(response.Status == HttpStatusCode.OK ? response.PrintContent : null);
			});
		}

		/// <summary>
		/// Вспомогательный метод для сохранения файла
		/// </summary>
		/// <param name="_fileName">Имя файла с путем, куда сохранить</param>
		/// <param name="_content">Содержимое файла</param>
		public void SaveToFile(string _fileName, byte[] _content)
		{
			var logString = _logger.IsDebugEnabled ? $"_fileName={_fileName.ToNullOrToString()}, _content={_content.ToNullOrToString()}" : null;
			_logger.TraceAction("SaveToFile", logString, () =>
			{
				if (string.IsNullOrEmpty(_fileName))
					throw new ArgumentNullException("_fileName", "Не задано имя файла");
				// An empty array is rejected like null. An existing file at the path is
				// overwritten.
				if (_content == null || _content.Length == 0)
					throw new ArgumentNullException("_content", "Содержимое файла пустое");

				File.WriteAllBytes(_fileName, _content);
			});
		}
		#endregion

		#region Получение информации о документообороте
		/// <summary>
		/// Предоставляет доступ к информации документооборота
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота</param>
		/// <returns>Основной документ документооборота</returns>
		/// <exception cref="JalmevoSdkException">Сторонее исключеение, обертывающее внутреннее</exception>
		/// <exception cref="ArgumentNullException">В случае если параметр не заполнен</exception>
		public virtual byte[] GetDocflowRawData(string docflowId)
		{
			var docflowString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetDocflowRawData", docflowString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				var url = string.Format(_settings.ServiceUrl + "API/Get/{0}", docflowId);

				return PerformServiceActionWithAutoLogin(() => _clientWrapper.DownloadData(url));
			});
		}

		/// <summary>
		/// Предоставляет доступ к информации документооборота
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота</param>
		/// <returns>Контейнер с основным документом документооборота</returns>
		/// <exception cref="JalmevoSdkException">Сторонее исключеение, обертывающее внутреннее</exception>
		/// <exception cref="ArgumentNullException">В случае если параметр не заполнен</exception>
		public JalmevoContainer GetMainDocumentContainerFromDocflow(string docflowId)
		{
			var docflowString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetMainDocumentContainerFromDocflow", docflowString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				// This goes through the public virtual GetDocflowRawData, so an override also
				// changes what is unpacked here.
				var result = GetDocflowRawData(docflowId);
				try
				{
					var container = new JalmevoContainer();
					container.ImportFromZip(result);
					return container;
				}
				catch (Exception ex)
				{
					// The docflow id and the raw response go into Details, so an unpackable
					// archive can be inspected from the exception.
					var receivedRawData = string.Empty;
					if (result != null)
						//  Добавляем "сырые" данные в виде строки в base64
						receivedRawData = Convert.ToBase64String(result);
					var internalErrorDetails = new StringBuilder();
					internalErrorDetails.AppendFormat("docflowId: {0}{1}", docflowId, Environment.NewLine);
					internalErrorDetails.AppendFormat("docflowRawDataAsBase64: {0}{1}", receivedRawData, Environment.NewLine);

					var exception = new JalmevoSdkException("Внутренняя ошибка SDK: не удалось сформировать контейнер", ex);
					exception.Details = internalErrorDetails.ToString();
					throw exception;
				}
			});
		}
		#endregion

		#region Получение списка контрагентов

		/// <summary>
		/// Предоставляет доступ к списку контрагентов в формате JalmevoContacts.xml
		/// </summary>
		/// <returns>JalmevoContacts.xml</returns>
		public string GetContacts()
		{
			return _logger.TraceAction("GetContacts", null, () =>
				PerformServiceActionWithAutoLogin(() => _clientWrapper.DownloadString(_settings.ServiceUrl + "API/GetContacts"))
			);
		}

		/// <summary>
		/// Метод проверки контрагента по списку контактов, полученному методом GetContacts
		/// </summary>
		/// <param name="contactsXml">список контактов в формате JalmevoContacts.xml</param>
		/// <returns>xml уточненного списка контрагентов</returns>
		public byte[] CheckContragent(string contactsXml)
		{
			var logString = _logger.IsDebugEnabled ? $"contactsXml={contactsXml.ToNullOrToString()}" : null;
			return _logger.TraceAction("CheckContragent", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(contactsXml))
					throw new ArgumentNullException("contactsXml", "Список контактов не может быть пустым.");

				return PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(_settings.ServiceUrl + "API/CheckContragent", Encoding.UTF8.GetBytes(contactsXml)));
			});
		}

		/// <summary>
		/// Предоставляет доступ к передаче списка заявок на установку связи с контрагентами с заданием списка в файле
		/// </summary>
		/// <param name="contactsFilePath">Имя файла с содержимым списка заявок</param>
		public void SendContactsFromFile(string contactsFilePath)
		{
			var logString = _logger.IsDebugEnabled ? $"contactsFilePath={contactsFilePath.ToNullOrToString()}" : null;
			// The file is read as text inside the traced action, so a missing file is logged under
			// this action. SendContacts then checks the content.
			_logger.TraceAction("SendContactsFromFile", logString, () => SendContacts(File.ReadAllText(contactsFilePath)));
		}

		/// <summary>
		/// Предоставляет доступ к передаче списка заявок на установку связи с контрагентами
		/// </summary>
		/// <param name="contactsXml">Список заявок в формате JalmevoContacts.xml</param>
		public void SendContacts(string contactsXml)
		{
			var logString = _logger.IsDebugEnabled ? $"contactsXml={contactsXml.ToNullOrToString()}" : null;
			_logger.TraceAction("SendContacts", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(contactsXml))
					throw new ArgumentNullException("contactsXml", "Список контактов не может быть пустым.");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(_settings.ServiceUrl + "API/SendContacts", Encoding.UTF8.GetBytes(contactsXml))
				);
			});
		}

		/// <summary>
		/// Предоставляет доступ к подтверждению принятия заявки на установку связи с контрагентом
		/// </summary>
		/// <param name="id">Идентификатор участника документооборота</param>
		public void AcceptContact(string id)
		{
			var logString = _logger.IsDebugEnabled ? $"id={id.ToNullOrToString()}" : null;
			_logger.TraceAction("AcceptContact", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(id))
					throw new ArgumentNullException("id", "Необходимо указать идентификатор участника документооборота.");

				// The id is URL-escaped. string.Format has no placeholders here, so braces inside
				// the id would make it throw FormatException.
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(string.Format(_settings.ServiceUrl + "API/AcceptContact?id=" + Uri.EscapeDataString(id)))
				);
			});
		}

		/// <summary>
		/// Предоставляет доступ к отмене заявки на установку связи с контрагентом (входной или исходящей)
		/// </summary>
		/// <param name="id">Идентификатор контрагента</param>
		public void RejectContact(string id)
		{
			var logString = _logger.IsDebugEnabled ? $"id={id.ToNullOrToString()}" : null;
			_logger.TraceAction("RejectContact", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(id))
					throw new ArgumentNullException("id", "Необходимо указать идентификатор участника документооборота.");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(string.Format(_settings.ServiceUrl + "API/RejectContact?id=" + Uri.EscapeDataString(id)))
				);
			});
		}

		/// <summary>
		/// Предоставляет доступ к добавлению сертификата в учетную запись
		/// </summary>
		/// <param name="filePathToCertificate">Путь к файлу сертификата</param>
		public void AddCertificateFromFile(string filePathToCertificate)
		{
			var logString = _logger.IsDebugEnabled ? $"filePathToCertificate={filePathToCertificate.ToNullOrToString()}" : null;
			_logger.TraceAction("AddCertificateFromFile", logString, () => AddCertificate(File.ReadAllBytes(filePathToCertificate)));
		}
		#endregion

		#region Автоматическая отправка и получение документов


		/// <summary>
		/// Автоматическая отправка/получение от лица УЗ оператора
		/// </summary>
		public bool AutoSendReceive()
		{
			return AutoSendReceive(CancellationToken.None);
		}

		/// <summary>
		/// Автоматическая отправка/получение от лица УЗ оператора
		/// </summary>
		/// <param name="cancellationToken">Профолт-токен отмены</param>
		public bool AutoSendReceive(CancellationToken cancellationToken)
		{
			var logString = _logger.IsDebugEnabled ? $"cancellationToken={((cancellationToken == CancellationToken.None) ? "None" : cancellationToken.ToNullOrToString())}" : null;
			return _logger.TraceAction("AutoSendReceive", logString, () =>
			{
				// Results are posted through PerformServiceActionWithAutoLogin, so the 401
				// re-login and the single retry also apply inside a send/receive run.
				var apiExchanger = new ApiCommandsAccessor(PostAutoSendReceiveResultsWithAutoLogin);
                var reglamentProcessor = new ReglamentCommandsProcessor(_errorHandler, _logger);
			    // Plain and "Sessioned" commands of each kind get their own registration,
			    // differing only in the result type. Every command gets a new Encryption instance.
			    reglamentProcessor.SetCommandProcessor<ReglamentCheckSignCommand>(
			        c => new CheckSignCommandProcessor<ReglamentCheckSignCommand, CheckSignResult>(c, _errorHandler, new Encryption())
			            .Process());
                reglamentProcessor.SetCommandProcessor<ReglamentCheckSignSessionedCommand>(
                    c => new CheckSignCommandProcessor<ReglamentCheckSignSessionedCommand, CheckSignSessionedResult>(c, _errorHandler, new Encryption())
                        .Process());
                reglamentProcessor.SetCommandProcessor<ReglamentCheckSignHashCommand>(
                    c => new CheckSignHashCommandProcessor<ReglamentCheckSignHashCommand, CheckSignResult>(c, _errorHandler, new Encryption())
                        .Process());
                reglamentProcessor.SetCommandProcessor<ReglamentCheckSignHashSessionedCommand>(
                    c => new CheckSignHashCommandProcessor<ReglamentCheckSignHashSessionedCommand, CheckSignSessionedResult >(c, _errorHandler, new Encryption())
                        .Process());
                reglamentProcessor.SetCommandProcessor<ReglamentSignCommand>(
                    c => new SignCommandProcessor<ReglamentSignCommand, SignResults>(c, _errorHandler, new Encryption()).Process());
                reglamentProcessor.SetCommandProcessor<ReglamentSignSessionedCommand>(
                    c => new SignCommandProcessor<ReglamentSignSessionedCommand, SignSessionedResults>(c, _errorHandler, new Encryption()).Process());
                reglamentProcessor.SetCommandProcessor<ReglamentSignHashCommand>(
                    c => new SignHashCommandProcessor<ReglamentSignHashCommand, SignResults>(c, _errorHandler, new Encryption()).Process());
                reglamentProcessor.SetCommandProcessor<ReglamentSignHashSessionedCommand>(
                    c => new SignHashCommandProcessor<ReglamentSignHashSessionedCommand, SignSessionedResults>(c, _errorHandler, new Encryption()).Process());
                reglamentProcessor.SetCommandProcessor<ReglamentOnNewPackagesExtCommand>(
                    c => new OnNewPackageCommandProcessor(c).Process());
                // These two command types are registered with processors that return null, so they
                // are accepted without producing a result.
                reglamentProcessor.SetCommandProcessor<ReglamentOnNewPackagesCommand>(
                    c => null);
                reglamentProcessor.SetCommandProcessor<ReglamentErrorCommand>(
                    c => null);
                // The cancellation token goes only to the manager. The command processors
                // registered here never see it.
                var manager = new ReglamentCommandsProcessingManager(cancellationToken, apiExchanger, reglamentProcessor);
                manager.SetCryptoMarker(_cryptoMarker);
				
				// The list is emptied before the run, so only errors collected by this run's
				// handlers decide whether it throws.
				_errors.Clear();
                //  Параллельные вызовы методов авто-отправки будут вызывать разрывы связи со стороны Api
                lock (_clientCryptoLock)
                {
                    // Only the first collected error is rethrown, as its InnerException. If that
                    // error has no InnerException, the throw statement gets null and .NET raises a
                    // NullReferenceException instead.
                    var result = manager.RunOnce();
                    var innerError = _errors.FirstOrDefault();
                    if (innerError != null)
                        throw innerError.InnerException;
                    return result;
                }
			});
		}

		

		/// <summary>
		/// Метод-обертка для передачи запросов к Api на отправку ответов в рамках методов авто-отправки/получения
		/// </summary>
		/// <param name="results">Сериализованый в XML документ AutoSendReceiveResults</param>
		/// <seealso cref="AutoSendReceiveResults"/>
		private byte[] PostAutoSendReceiveResultsWithAutoLogin(byte[] results)
		{
			return PerformServiceActionWithAutoLogin(
				() => _clientWrapper.UploadData(_settings.ServiceUrl + "API/AutoSendReceive", results)
			);
		}
		#endregion

		#region Устаревший код
		/// <summary>
		/// Предоставляет доступ к списку участников документооборота
		/// </summary>
		/// <param name="date">Дата (необязательный параметр)</param>
		/// <returns>Возвращает список участников документооборотов в формате .xml, который будет отличаться, в зависимости от даты (до 23.08.2012 включительно и после)</returns>
		[Obsolete("This method will be removed in further versions. Use GetContactListUpdates  method instead.")]
		public string GetContactList(DateTime? date)
		{

			throw new NotImplementedException("Use GetContactListUpdates instead");
		}

		string IComJalmevoApi.GetContactListUpdates(object date, object status)
		{
			var logString = _logger.IsDebugEnabled ? $"date={date.ToNullOrToString()},status={status.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetContactListUpdates", logString, () =>
			{
				DateTime? deltaDate = null;
				if (date is DateTime)
				{
					deltaDate = (DateTime)date;
				}

				ContactStatus? streamStatus = null;
				ContactStatus contactStatus;
				if ((status is string) && Enum.TryParse((string)status, true, out contactStatus))
				{
					streamStatus = contactStatus;
				}

				return GetContactListUpdates(deltaDate, streamStatus);
			});
		}

		/// <summary>
		/// Предоставляет доступ к списку участников документооборота
		/// </summary>
		/// <param name="date">Дата (необязательный параметр)</param>
		/// <returns>Возвращает список участников документооборотов в формате .xml, который будет отличаться, в зависимости от даты (до 23.08.2012 включительно и после)</returns>
		public string GetContactListUpdates(DateTime? date, ContactStatus? status)
		{
			var logString = _logger.IsDebugEnabled ? $"date={date.ToNullOrToString()},status={status.ToNullOrToString()}" : null;
			return _logger.TraceAction("GetContactListUpdates", logString, () =>
			{
				string streamStatus = status.HasValue ? status.Value.ToString() : null;

				var query = string.Format(_settings.ServiceUrl + "API/GetContactListUpdates?date={0}&status={1}", ConvertToString(date), streamStatus);
				return PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadString(query));
			});
		}

		#endregion

		#region Действия пользователя

		#region Подтверждение и отказ
		/// <summary>
		/// Предоставляет возможность подтвердить (согласовать) актуальную порцию документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота.</param>
		public void Accept(string docflowId)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()}" : null;
			_logger.TraceAction("Accept", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				var url = string.Format(_settings.ServiceUrl + "API/Accept?docflowId={0}", docflowId);

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность подтвердить (согласовать) актуальную порцию документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота.</param>
		/// <param name="customerTitle">Объект с информацией о подтверждении покупателем условий документооборота. </param>
		public void Accept(string docflowId, ICustomerTitle customerTitle)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()},customerTitle={customerTitle.ToNullOrToString()}" : null;
			_logger.TraceAction("Accept", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");
				if (customerTitle == null)
					throw new ArgumentNullException("customerTitle", "Документ не задан.");

				// The empty default namespace, plus the namespaces map with one empty prefix
				// below, keeps the root element free of namespace declarations.
				var docActionSerializer = new System.Xml.Serialization.XmlSerializer(typeof(RalleTro.TTC.DocFlow.BE.DocumentAction.DocumentAction), string.Empty);

				Guid docflowIdGuid;
				// This overload requires docflowId to parse as a Guid, while the other docflow
				// methods accept any non-blank string and pass it through.
				if (!Guid.TryParse(docflowId, out docflowIdGuid))
					throw new ArgumentException("Некорректный идентификатор документооборота", nameof(docflowId));

				List<RalleTro.TTC.DocFlow.BE.DocumentAction.AdditionalParameter> docActionRequests;

				// The declared DocumentType and the runtime class have to match. A matching type
				// backed by the wrong class throws the same ArgumentException as an unknown type.
				switch (customerTitle.DocumentType)
				{
					case DocumentType.FormalizedConsignmentCustomer:
						if (customerTitle is FormalizedConsigmentCustomerTitleDocument consigmentCustomerTitle)
						{
							docActionRequests = Converters.Converters502.FormalizedConsigmentCustomerTitleConverter.ConvertToAdditionalParameters(consigmentCustomerTitle).ToList();
						}
						else
						{
							throw new ArgumentException("Неподдерживаемый тип документа");
						}
						break;
					case DocumentType.FormalizedStatementCustomer:
						if (customerTitle is FormalizedStatementCustomerTitleDocument statementCustomerTitle)
						{
							docActionRequests = Converters.Converters502.FormalizedStatementCustomerTitleConverter.ConvertToAdditionalParameters(statementCustomerTitle).ToList();
						}
						else
						{
							throw new ArgumentException("Неподдерживаемый тип документа");
						}
						break;
					case DocumentType.FormalizedTradingCustomer:
						if (customerTitle is FormalizedTradingCustomerTitleDocument tradingCustomerTitle)
						{
							docActionRequests = FormalizedTradingCustomerTitleConverter.ConvertToAdditionalParameters(tradingCustomerTitle).ToList();
						}
						else
						{
							throw new ArgumentException("Неподдерживаемый тип документа");
						}
						break;
					case DocumentType.FormalizedWorkResultCustomer:
						if (customerTitle is FormalizedWorkResultCustomerTitleDocument workResultCutomerTitle)
						{
							docActionRequests = Converters.Converters502.FormalizedWorkResultCustomerTitleConverter.ConvertToAdditionalParameters(workResultCutomerTitle).ToList();
						}
						else
						{
							throw new ArgumentException("Неподдерживаемый тип документа");
						}
						break;
					// The three EDI types share one converter and one title class.
					case DocumentType.ReplyPricat:
					case DocumentType.Ordrsp:
					case DocumentType.Recadv:
						if (customerTitle is EdiCustomerTitleDocument ediDocument)
						{
							docActionRequests = EdiCustomerTitleConverter.ConvertToAdditionalParameters(ediDocument).ToList();
						}
						else
						{
							throw new ArgumentException("Неподдерживаемый тип документа");
						}
						break;
					default:
						throw new ArgumentException("Неподдерживаемый тип документа");
				}

				var docAction = new RalleTro.TTC.DocFlow.BE.DocumentAction.DocumentAction
				{
					InternalIdentifier = docflowIdGuid,
					ActionType = RalleTro.TTC.DocFlow.BE.DocumentAction.DocumentActionType.Accept,
					AdditionalData = docActionRequests.ToArray()
				};

				using (var writerStream = new MemoryStream())
				using (var writer = new StreamWriter(writerStream, Encoding.UTF8))
				{
					var namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
					namespaces.Add(String.Empty, String.Empty);
					docActionSerializer.Serialize(writer, docAction, namespaces);

					// The bytes are captured before the upload, so a retry after re-login sends
					// the same payload.
					var xmlByteArrayPresentation = writerStream.ToArray();

					PerformServiceActionWithAutoLogin(
						() => _clientWrapper.UploadData(string.Format(_settings.ServiceUrl + "API/Accept"), xmlByteArrayPresentation)
					);
				}

			});
		}

		/// <summary>
		/// Предоставляет возможность вручную подтвердить (согласовать) операцию с документом. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docActionXml">Объект XML, кодирующий действие с докуметом. </param>
		public void AcceptWithRawData(string docActionXml)
		{
			var logString = _logger.IsDebugEnabled ? $"docActionXml={docActionXml.ToNullOrToString()}" : null;
			_logger.TraceAction("AcceptWithRawData", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docActionXml))
					throw new ArgumentNullException("docActionXml", "xml не может быть пустой");

				var url = string.Format(_settings.ServiceUrl + "API/Accept");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, Encoding.UTF8.GetBytes(docActionXml))
				);
			});
		}


		/// <summary>
		/// Предоставляет возможность вручную отказаться от согласования операции с документом. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docActionXml">Объект XML, кодирующий действие с докуметом.</param>
		public void RejectWithRawData(string docActionXml)
		{
			var logString = _logger.IsDebugEnabled ? $"docActionXml={docActionXml.ToNullOrToString()}" : null;
			_logger.TraceAction("RejectWithRawData", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docActionXml))
					throw new ArgumentNullException("docActionXml", "xml не может быть пустой");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(string.Format(_settings.ServiceUrl + "API/Reject"), Encoding.UTF8.GetBytes(docActionXml))
				);
			});
		}

		void IComJalmevoApi.AcceptCustomerTitle(string docflowId, ICustomerTitle customerTitle)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()},customerTitle={customerTitle.ToNullOrToString()}" : null;
			_logger.TraceAction("AcceptCustomerTitle", logString, () => Accept(docflowId, customerTitle));
		}

		/// <summary>
		/// Предоставляет возможность сообщить неактуальность порции документооборота и запросить новую. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота.</param>
		/// <param name="comment">Комментарий</param>
		public void Reject(string docflowId, string comment)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()},comment={comment.ToNullOrToString()}" : null;
			_logger.TraceAction("Reject", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				// The docflow id goes into the query unescaped. Only the comment is escaped, and a
				// null comment becomes an empty value.
				string query = String.Format("{0}API/Reject?docflowId={1}&comment={2}", _settings.ServiceUrl, docflowId, Uri.EscapeDataString(comment ?? string.Empty));

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(query)
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность предложить аннулирование актуальной порции документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота.</param>
		/// <param name="comment">Комментарий.</param>
		public void OfferCancellation(string docflowId, string comment)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()},comment={comment.ToNullOrToString()}" : null;
			_logger.TraceAction("OfferCancellation", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");
				// Unlike Reject, a cancellation offer needs a non-blank reason.
				if (string.IsNullOrWhiteSpace(comment))
					throw new ArgumentNullException("comment", "Причина аннулирования не может быть пустой.");

				var url = string.Format("{0}API/OfferCancellation?docflowId={1}&comment={2}", _settings.ServiceUrl, docflowId, Uri.EscapeDataString(comment));

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность вручную предложить аннулирование операции с документом. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docActionXml">Объект XML, кодирующий действие с докуметом.</param>
		public void OfferCancellationWithRawData(string docActionXml)
		{
			var logString = _logger.IsDebugEnabled ? $"docActionXml={docActionXml.ToNullOrToString()}" : null;
			_logger.TraceAction("OfferCancellationWithRawData", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docActionXml))
					throw new ArgumentNullException("docActionXml", "xml не может быть пустой");

				var url = string.Format(_settings.ServiceUrl + "API/OfferCancellation");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, Encoding.UTF8.GetBytes(docActionXml))
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность подтвердить предложение об аннулировании актуальной порции документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота.</param>
		public void AcceptCancellationOffer(string docflowId)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()}" : null;
			_logger.TraceAction("AcceptCancellationOffer", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				var url = string.Format("{0}API/AcceptCancellationOffer?docflowId={1}", _settings.ServiceUrl, docflowId);

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность вручную подтвердить предложение об аннулировании операции с документом. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docActionXml">Объект XML, кодирующий действие с докуметом.</param>
		public void AcceptCancellationOfferWithRawData(string docActionXml)
		{
			var logString = _logger.IsDebugEnabled ? $"docActionXml={docActionXml.ToNullOrToString()}" : null;
			_logger.TraceAction("AcceptCancellationOfferWithRawData", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docActionXml))
					throw new ArgumentNullException("docActionXml", "xml не может быть пустой");

				var url = string.Format(_settings.ServiceUrl + "API/AcceptCancellationOffer");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, Encoding.UTF8.GetBytes(docActionXml))
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность сообщить об отказе от предложения об аннулировании актуальной порции документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота.</param>
		/// <param name="comment">Комментарий.</param>
		public void RejectCancellationOffer(string docflowId, string comment)
		{
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId.ToNullOrToString()},comment={comment.ToNullOrToString()}" : null;
			_logger.TraceAction("RejectCancellationOffer", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docflowId))
					throw new ArgumentNullException("docflowId", "Идентификатор документооборота не может быть пустым.");

				if (string.IsNullOrWhiteSpace(comment))
					throw new ArgumentNullException("comment", "Причина отказа от предложения об аннулировании не может быть пустой.");

				var url = string.Format("{0}API/RejectCancellationOffer?docflowId={1}&comment={2}", _settings.ServiceUrl, docflowId, Uri.EscapeDataString(comment));

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность вручную отказаться от предложения об аннулировании операции с документом. (Для Экосистемы документозооборотов)
		/// </summary>
		/// <param name="docActionXml">Объект XML, кодирующий действие с докуметом.</param>
		public void RejectCancellationOfferWithRawData(string docActionXml)
		{
			var logString = _logger.IsDebugEnabled ? $"docActionXml=" + docActionXml.ToNullOrToString() : null;
			_logger.TraceAction("RejectCancellationOfferOfferWithRawData", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docActionXml))
					throw new ArgumentNullException("docActionXml", "xml не может быть пустой");

				var url = string.Format(_settings.ServiceUrl + "API/RejectCancellationOffer");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, Encoding.UTF8.GetBytes(docActionXml))
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность вручную отправить уведомление о результате обработке запроса о статусе документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		public void SendCustomerInformationWithRawData(string docActionXml)
		{
			var logString = _logger.IsDebugEnabled ? $"docActionXml={docActionXml.ToNullOrToString()}" : null;
			_logger.TraceAction("SendCustomerInformationWithRawData", logString, () =>
			{
				if (string.IsNullOrWhiteSpace(docActionXml))
					throw new ArgumentNullException("docActionXml", "xml не может быть пустой");

				var url = string.Format(_settings.ServiceUrl + "API/SendCustomerInformation");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(url, Encoding.UTF8.GetBytes(docActionXml))
				);
			});
		}

		/// <summary>
		/// Предоставляет возможность вручную отправить уведомление о результате обработке запроса о статусе документооборота. (Для Экосистемы документозооборотов)
		/// </summary>
		public void SendCustomerInformationFromFile(string docActionXmlPath)
		{
			// Checked before reading the file. The reported parameter name differs from
			// docActionXmlPath.
			if (string.IsNullOrWhiteSpace(docActionXmlPath))
				throw new ArgumentNullException("fileName", "Имя файла не может быть пустым.");
			string fileContent = File.ReadAllText(docActionXmlPath);
			SendCustomerInformationWithRawData(fileContent);
		}

		/// <summary>
		/// Предоставляет текстовое описание ошибок в сделанных благодоря JalmevoApi запросах к Api
		/// </summary>
		/// <returns></returns>
		public object[] GetErrors()
		{
			// Only errors carrying an inner exception are listed. Messages are boxed as objects so
			// COM clients get a variant array.
			return _errors.Where(x => x.InnerException != null).Select(x => (object)x.InnerException.Message).ToArray();
		}

		#endregion

		#region Добавление/удаление сертификатов

		/// <summary>
		/// Предоставляет доступ к добавлению сертификата в учетную запись.
		/// </summary>
		/// <param name="certificate">Добавляемый сертификат.</param>
		public void AddCertificate(byte[] certificate)
		{
			var logString = _logger.IsDebugEnabled ? $"certificate={certificate.ToNullOrToString()}" : null;
			_logger.TraceAction("AddCertificate", logString, () =>
			{
				if (certificate == null)
					throw new ArgumentNullException("certificate", "Сертификат не может быть равен NULL.");
				// An empty array is rejected separately from null, as ArgumentException.
				if (certificate.Length == 0)
					throw new ArgumentException("Сертификат не может быть пуст.", "certificate");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.UploadData(_settings.ServiceUrl + "API/AddCertificate", certificate, HttpMethod.Post)
				);
			});
		}

		/// <summary>
		/// Предоставляет доступ к удалению сертификата из учетной записи
		/// </summary>
		/// <param name="thumbprint">Отпечаток сертификата в виде шестнадцатеричной строки.</param>
		public void RemoveCertificate(string thumbprint)
		{
			var logString = _logger.IsDebugEnabled ? $"thumbprint={thumbprint.ToNullOrToString()}" : null;
			_logger.TraceAction("RemoveCertificate", logString, () =>
			{
				// Null and blank get different exception types. The value is trimmed before it is
				// sent.
				if (thumbprint == null)
					throw new ArgumentNullException("thumbprint", "Отпечаток сертификата не может быть равен NULL.");
				if (string.IsNullOrWhiteSpace(thumbprint))
					throw new ArgumentException("Отпечаток сертификата не может быть пуст.", "thumbprint");

				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.SendRequest(_settings.ServiceUrl + "API/RemoveCertificate", HttpMethod.Post, new[] { new Parameter("thumbprint", thumbprint.Trim()) })
				);
			});
		}

		#endregion

		#endregion

		#region Private Methods
		private static string ConvertToString(DateTime? date)
		{
			if (!date.HasValue)
				return string.Empty;

			// The "o" round-trip format keeps the offset and ticks. Escaping turns "+03:00" into
			// "%2B03%3A00", so the "+" is not read back as a space.
			const string dateFormat = "o";
			var convertedDate = date.Value.ToString(dateFormat);
			return Uri.EscapeDataString(convertedDate);
		}

		private static string ConvertToString(DocFlowDirection? direction)
		{
			if (!direction.HasValue)
				return string.Empty;

			// The strings are spelled out, so renaming enum members does not change the query. Any
			// other value sends an empty direction.
			switch (direction)
			{
				case DocFlowDirection.Ingoing:
					return "Ingoing";
				case DocFlowDirection.Outgoing:
					return "Outgoing";
				default:
					return string.Empty;
			}
		}
		#endregion

		#region Исполнение интерфейсов
		#region Реализация IDisposable

		public void Close()
		{
			Dispose();
		}

		public void Dispose()
		{
			_logger.LogEvent(nameof(Dispose), "void");
		}
		#endregion

		#region Реализация IAccountClient
		/// <summary>
		/// Метод запроса учетных данных пользователя, выполняющего запрос
		/// </summary>
		/// <returns></returns>
		public IAccountInfo GetMyAccountInfo()
		{
			return _logger.TraceAction(nameof(GetMyAccountInfo), null, () =>
			{
				const string getAccountInfoMethodFromApi = "API/GetMyAccountInfo";
				var url = _settings.ServiceUrl + getAccountInfoMethodFromApi;

				var accountInfoSerializedBytes = PerformServiceActionWithAutoLogin(() => _clientWrapper.DownloadData(url));

				try
				{
					// The server payload is parsed into the shared DTO and then wrapped in this
					// library's AccountInfo.
					var xmlReader = new System.Xml.Serialization.XmlSerializer(typeof(Jalmevo.Api.ClientShared.Entity.AccountInfo.AccountInfo));
					using (var xmlStream = new MemoryStream(accountInfoSerializedBytes))
					{
						return new Entity.AccountInfo.AccountInfo((Jalmevo.Api.ClientShared.Entity.AccountInfo.AccountInfo)xmlReader.Deserialize(xmlStream));
					}
				}
				catch (Exception ex)
				{
					var receivedRawData = string.Empty;
					if (accountInfoSerializedBytes != null)
						//  Добавляем "сырые" данные в виде строки в base64
						receivedRawData = Convert.ToBase64String(accountInfoSerializedBytes);
					var internalErrorDetails = new StringBuilder();
					internalErrorDetails.AppendFormat("accountInfoRawDataAsBase64: {0}{1}", receivedRawData, Environment.NewLine);

					var exception = new JalmevoSdkException("Внутренняя ошибка SDK: не удалось разобрать информацию об аккаунте", ex);
					exception.Details = internalErrorDetails.ToString();
					throw exception;
				}
			});
		}

		/// <summary>
		/// Метод запроса учетных данных пользователя, выполняющего запрос
		/// </summary>
		/// <returns></returns>
		COM.AccountInfo.IComAccountInfo IComJalmevoApi.GetMyAccountInfo()
		{
			// The COM entry returns the object built by the public method, cast to the COM
			// interface, so both entries share one request and one parser.
			return _logger.TraceAction<COM.AccountInfo.IComAccountInfo>(nameof(GetMyAccountInfo), null, () =>
			{
				return (COM.AccountInfo.IComAccountInfo)GetMyAccountInfo();
			});
		}
		#endregion Реализация IAccountClient

		#region Реализациия ITaskClient

		/// <summary>
		/// Принимает задание (для службы согласования договоров)
		/// </summary>
		/// <param name="taskId">Идентификатор задания</param>
		/// <param name="comment">Комментарий</param>
		public void AcceptTask(Guid taskId, string comment = null)
		{
			var logString = _logger.IsDebugEnabled ? $"taskId={taskId},comment={comment.ToNullOrToString()}" : null;
			_logger.TraceAction("AcceptTask", logString, () =>
			{
				if (taskId == Guid.Empty) throw new ArgumentNullException("taskId");

				const string queryParameterTemplate = "API/AcceptTask?taskId={0}&comment={1}";
				string url = string.Format(_settings.ServiceUrl + queryParameterTemplate, taskId, Uri.EscapeDataString(comment ?? string.Empty));
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Отклоняет задание (для службы согласования договоров)
		/// </summary>
		/// <param name="taskId">Идентификатор задания</param>
		/// <param name="comment">Комментарий</param>
		public void RejectTask(Guid taskId, string comment = null)
		{
			var logString = _logger.IsDebugEnabled ? $"taskId={taskId},comment={comment.ToNullOrToString()}" : null;
			_logger.TraceAction("RejectTask", logString, () =>
			{
				if (taskId == Guid.Empty) throw new ArgumentNullException("taskId");

				const string queryParameterTemplate = "API/RejectTask?taskId={0}&comment={1}";
				string url = string.Format(_settings.ServiceUrl + queryParameterTemplate, taskId, Uri.EscapeDataString(comment ?? string.Empty));
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Перемещает документооборот в другое подразделение внутри организации. Нельзя отменить данное действие, так как документ при "отмене задания" будет находиться в самом приемнике документа, а не у отправителя.
		/// </summary>
		/// <param name="docflowId">Идентификатор документооборота</param>
		/// <param name="department">Подразделение</param>
		/// <param name="comment">Комментарий</param>
		public void MoveDocument(Guid docflowId, Department department, string comment = null)
		{
			// department.Id is read before the null check, so with debug logging on a null
			// department fails here.
			var logString = _logger.IsDebugEnabled ? $"docflowId={docflowId}, departmentId={department.Id}, comment={comment.ToNullOrToString()}" : null;
			_logger.TraceAction("MoveDocument", logString, () =>
			{
				if (docflowId == Guid.Empty) throw new ArgumentNullException("docflowId");
				if (department == null) throw new ArgumentNullException("department");

				const string queryParameterTemplate = "API/MoveDocument?docflowId={0}&departmentId={1}&comment={2}";
				string url = string.Format(_settings.ServiceUrl + queryParameterTemplate, docflowId, department.Id, Uri.EscapeDataString(comment ?? string.Empty));
				PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);
			});
		}

		/// <summary>
		/// Получает подробную информацию по заданию на согласование
		/// </summary>
		/// <param name="taskId">Идентификатор задания</param>
		public NegotiationFullTask GetFullTaskInfo(Guid taskId)
		{
			var logString = _logger.IsDebugEnabled ? $"taskId={taskId}" : null;
			return _logger.TraceAction("GetFullTaskInfo", logString, () => 
			{
				if (taskId == Guid.Empty) throw new ArgumentNullException("taskId");

				const string queryParameterTemplate = "API/GetFullTaskInfo?taskId={0}";
				var url = string.Format(_settings.ServiceUrl + queryParameterTemplate, taskId);

				var taskListBytes = PerformServiceActionWithAutoLogin(
					() => _clientWrapper.DownloadData(url)
				);

				try
				{
					var xmlReader = new System.Xml.Serialization.XmlSerializer(typeof(NegotiationFullTaskInfoDto));
					using (var xmlStream = new MemoryStream(taskListBytes))
					{
						return new NegotiationFullTask((NegotiationFullTaskInfoDto)xmlReader.Deserialize(xmlStream));
					}
				}
				catch (Exception ex)
				{
					var receivedRawData = string.Empty;
					if (taskListBytes != null)
						//  Добавляем "сырые" данные в виде строки в base64
						receivedRawData = Convert.ToBase64String(taskListBytes);
					var internalErrorDetails = new StringBuilder();
					internalErrorDetails.AppendFormat("GetFullTaskInfoRawDataAsBase64: {0}{1}", receivedRawData, Environment.NewLine);

					var exception = new JalmevoSdkException("Внутренняя ошибка SDK: не удалось разобрать подробную информацию о задаче", ex);
					exception.Details = internalErrorDetails.ToString();
					throw exception;
				}
			});
		}
		#endregion Реализациия ITaskClient
		#endregion

		#region AuthTokenState
		/// <summary>
		/// Состояние объекта, связанного с авторизацией на сервере Api
		/// </summary>
		internal class AuthTokenState
		{
			/// <summary>
			/// TimeToDie starts at the creation moment, so the first request logs in. TimeToLive
			/// stays zero until a login response supplies it.
			/// </summary>
			public AuthTokenState()
			{
				TimeToDie =  DateTime.Now;
			}

			/// <summary>
			/// Текущий токена аутентификации
			/// </summary>
			public string Token { get; set; }

			/// <summary>
			/// Момент в будущем, в котором будет установлена недействительность токена аутентификации
			/// </summary>
			public DateTime TimeToDie { get; set; }

			/// <summary>
			/// Время жизни сессии на сервере, используется для расчета TimeToDie
			/// </summary>
			public TimeSpan TimeToLive { get; set; }
		}
		#endregion

		#region JalmevoApiCollectErrorHandler
		/// <summary>
		/// Обработчик ошибок Api, содержащий список ошибок
		/// </summary>
		private class JalmevoApiCollectErrorHandler : IJalmevoApiErrorHandler
		{
			private readonly ICollection<JalmevoApiErrorDescription> _errors;

			public JalmevoApiCollectErrorHandler(ICollection<JalmevoApiErrorDescription> errors)
			{
				_errors = errors;
			}

			/// <summary>
			/// Метод обработки ошибок ApiClient-а.
			/// </summary>
			/// <param name="jalmevoApiErrorDescription">Информация об ошибки клиента API</param>
			/// <returns></returns>
			public bool OnError(JalmevoApiErrorDescription jalmevoApiErrorDescription)
			{
				// The list is the same instance as JalmevoApi._errors, so entries added here are
				// what AutoSendReceive and GetErrors read.
				_errors.Add(jalmevoApiErrorDescription);

				//  Для того чтобы Execute в ApiClient дальше кидал исключение
				return false;
			}
		}
		#endregion
	}
}
