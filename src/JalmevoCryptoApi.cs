using System;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api
{
    /// <summary>
    /// Класс для выполнения криптографических операций. В новых проектах следует использовать <see cref="JalmevoApi.AutoSendReceive"/> вместо этого класса.
    /// </summary>
    /// <remarks>Может быть вызван из COM-приложения.</remarks>
    [Obsolete("This class will be removed in further versions. Use AutoSendReceive API method instead.")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class JalmevoCryptoApi : ComObjectSafety
    {
        private readonly JalmevoApi _api;

        /// <summary>
        /// Класс для выполнения криптографических операций.    
        /// </summary>
        /// <param name="cryptServiceUrl">Адрес системы шифрования.</param>
        /// <param name="useDefaultProxy">Признак c использования прокси сервера по умолчанию.</param>
        /// <param name="authCertificateBody">Тело сертификата, используемого для авторизации.</param>
        /// <param name="cryptCertificateBody">Тело сертификата, используемого для шифрования.</param>
        /// <param name="edxClientId">Относиться ли к ElectronicDepartmentXML.Client.dll</param>
        [Obsolete]
        public JalmevoCryptoApi(string cryptServiceUrl, bool useDefaultProxy, byte[] authCertificateBody, byte[] cryptCertificateBody, string edxClientId)
        {
            // The service URL and vendor ID come from environment variables when they are set,
            // otherwise from the built-in defaults. The typed null selects the CreateApi overload
            // that takes JalmevoApiUserSettings.
            _api = new Factory().CreateApi(
                Environment.GetEnvironmentVariable("JALMEVO_CRYPTO_API_URL") ?? "https://api-invoice.example/v1.2/", 
                useDefaultProxy, 
                Environment.GetEnvironmentVariable("JALMEVO_CRYPTO_API_VENDOR_ID") ?? "VENDOR_ID_PLACEHOLDER",
                authCertificateBody,
                edxClientId,
                (JalmevoApiUserSettings)null); 
        }

        /// <summary>
        /// Выполняет криптографические операции шифрования или расшифрования.
        /// </summary>
        /// <returns>Возвращает 1, если операции выполнены успешно, возвращает 0 в случае ошибки.</returns>
        [Obsolete]
        public int PerformCrypt()
        {
            // COM callers get an int instead of bool: 1 for success, 0 for failure.
            if (_api.AutoSendReceive()) return 1;
            return 0;
        }
       
        /// <summary>
        /// Возвращает ошибки, возникшие при выполнении последней операции.
        /// </summary>
        /// <returns>Возвращает массив ошибок, возникших при выполнении последней операции.</returns>
        [Obsolete]
        public Object[] GetLastError()
        {
            // Returned as Object[] so COM clients receive the errors as an array of variants.
            return _api.GetErrors();
        }
    }
}
