/*
 * Gives COM clients a way to build API objects. Each CreateApi overload forwards its arguments
 * unchanged to a JalmevoApi constructor. The file-based methods first check certificate files and
 * read them into byte arrays, and the obsolete crypto methods do the same for JalmevoCryptoApi.
 * The class holds no state, so its methods can be called in any order, and each call returns a new
 * object. The AutoDual class interface exposes the public methods to COM callers through both
 * early and late binding.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Factory : ComObjectSafety
    {
        /// <summary>
        /// Takes the authentication certificate as raw bytes; apiUserSettings is null when omitted.
        /// </summary>
        public JalmevoApi CreateApi(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            byte[] authCertificateBody, string edxClientId, JalmevoApiUserSettings apiUserSettings = null)
        {
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, authCertificateBody, edxClientId, apiUserSettings);
        }

        /// <summary>
        /// Same as the byte-array overload above, plus an error handler handed on to the JalmevoApi
        /// constructor.
        /// </summary>
        public JalmevoApi CreateApi(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            byte[] authCertificateBody, string edxClientId, IJalmevoApiErrorHandler errorHandler, JalmevoApiUserSettings apiUserSettings = null)
        {
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, authCertificateBody, edxClientId, errorHandler, apiUserSettings);
        }

        /// <summary>
        /// Identifies the authentication certificate by thumbprint, together with a cloud service
        /// login and password and a trusted certificate body. Named arguments pick the matching
        /// JalmevoApi constructor parameters, and no PIN or user settings are passed.
        /// </summary>
        public JalmevoApi CreateApi(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            string authCertificateThumbrpint, string cryptoCloudServiceLogin,
            string cryptoCloudServicePassword, byte[] trustedCertificateBody,
            string edxClientId)
        {
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, 
                authCertificateThumbrpint: authCertificateThumbrpint, 
                cryptoCloudServiceLogin: cryptoCloudServiceLogin, 
                cryptoCloudServicePassword: cryptoCloudServicePassword, 
                trustedCertificateBody: trustedCertificateBody, 
                edxClientId: edxClientId);
        }

        /// <summary>
        /// Thumbprint-based variant that adds an error handler but, unlike the later overloads,
        /// still passes no PIN or user settings.
        /// </summary>
        public JalmevoApi CreateApi(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            string authCertificateThumbrpint, string cryptoCloudServiceLogin,
            string cryptoCloudServicePassword, byte[] trustedCertificateBody,
            string edxClientId, IJalmevoApiErrorHandler errorHandler)
        {
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, 
                authCertificateThumbrpint: authCertificateThumbrpint, 
                cryptoCloudServiceLogin: cryptoCloudServiceLogin, 
                cryptoCloudServicePassword: cryptoCloudServicePassword, 
                trustedCertificateBody: trustedCertificateBody, 
                edxClientId: edxClientId,
                errorHandler: errorHandler);
        }

        /// <summary>
        /// Thumbprint-based variant that also passes a certificate PIN and optional user settings.
        /// </summary>
        public JalmevoApi CreateApi(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            string authCertificateThumbrpint, string certificatePin, string cryptoCloudServiceLogin,
            string cryptoCloudServicePassword, byte[] trustedCertificateBody,
            string edxClientId, JalmevoApiUserSettings apiUserSettings = null)
        {
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, 
                authCertificateThumbrpint: authCertificateThumbrpint, 
                certificatePin: certificatePin,
                cryptoCloudServiceLogin: cryptoCloudServiceLogin, 
                cryptoCloudServicePassword: cryptoCloudServicePassword, 
                trustedCertificateBody: trustedCertificateBody, 
                edxClientId: edxClientId, 
                apiUserSettings: apiUserSettings);
        }

        /// <summary>
        /// Fullest thumbprint-based variant: PIN, error handler and optional user settings are all
        /// forwarded.
        /// </summary>
        public JalmevoApi CreateApi(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            string authCertificateThumbrpint, string certificatePin, string cryptoCloudServiceLogin,
            string cryptoCloudServicePassword, byte[] trustedCertificateBody, string edxClientId,
            IJalmevoApiErrorHandler errorHandler, JalmevoApiUserSettings apiUserSettings = null)
        {
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, 
                authCertificateThumbrpint: authCertificateThumbrpint, 
                certificatePin: certificatePin,
                cryptoCloudServiceLogin: cryptoCloudServiceLogin, 
                cryptoCloudServicePassword: cryptoCloudServicePassword, 
                trustedCertificateBody: trustedCertificateBody, 
                edxClientId: edxClientId, 
                apiUserSettings: apiUserSettings, 
                errorHandler: errorHandler);
        }

        /// <summary>
        /// Reads the authentication certificate from a file instead of taking its bytes.
        /// </summary>
        public JalmevoApi CreateApiFromFiles(string serviceUrl, bool useDefaultProxy, string clientIdentifier,
            string authCertificateFilePath, string edxClientId)
        {
            // Null, empty and whitespace-only paths are rejected with ArgumentException before the
            // file system is touched.
            if (string.IsNullOrWhiteSpace(authCertificateFilePath))
            {
                throw new ArgumentException("Имя файла сертификата не может быть пустым.",
                    nameof(authCertificateFilePath));
            }

            // A missing file raises FileNotFoundException whose message names the path.
            if (!File.Exists(authCertificateFilePath))
            {
                throw new FileNotFoundException("Файл " + authCertificateFilePath + " не найден.");
            }

            var authCertificateBody = File.ReadAllBytes(authCertificateFilePath);
            // Uses the same byte-array constructor as the first CreateApi overload, with no error
            // handler and no user settings passed.
            return new JalmevoApi(serviceUrl, useDefaultProxy, clientIdentifier, authCertificateBody, edxClientId);
        }

        /// <summary>
        /// Returns a new JalmevoApiHelper on each call; nothing here configures it.
        /// </summary>
        public JalmevoApiHelper CreateHelper()
        {
            return new JalmevoApiHelper();
        }

        /// <summary>
        /// Marked Obsolete with only a message, so callers compiled against it get a warning, not
        /// an error.
        /// </summary>
        [Obsolete("This method will be removed in further versions. Use AutoSendReceive API method instead.")]
        public JalmevoCryptoApi CreateCryptoApi(string cryptServiceUrl, bool useDefaultProxy, byte[] authCertificateBody,
            byte[] cryptCertificateBody)
        {
            // Delegates to the edxClientId variant, with string.Empty as the id.
            return CreateCryptoApiWithSpecifiedEdxClientId(cryptServiceUrl, useDefaultProxy, authCertificateBody,
                cryptCertificateBody, string.Empty);
        }

        [Obsolete("This method will be removed in further versions. Use AutoSendReceive API method instead.")]
        public JalmevoCryptoApi CreateCryptoApiWithSpecifiedEdxClientId(string cryptServiceUrl, bool useDefaultProxy,
            byte[] authCertificateBody, byte[] cryptCertificateBody, string edxClientId)
        {
            // Passes both certificate bodies and edxClientId unchanged to the JalmevoCryptoApi
            // constructor.
            return new JalmevoCryptoApi(cryptServiceUrl, useDefaultProxy, authCertificateBody, cryptCertificateBody,
                edxClientId);
        }

        [Obsolete("This method will be removed in further versions. Use AutoSendReceive API method instead.")]
        public JalmevoCryptoApi CreateCryptoApiFromFiles(string cryptServiceUrl, bool useDefaultProxy,
            string authCertificateFilePath, string cryptCertificateFilePath)
        {
            // Delegates to the file-based variant below, with string.Empty as edxClientId.
            return CreateCryptoApiFromFilesWithSpecifiedEdxClientId(cryptServiceUrl, useDefaultProxy,
                authCertificateFilePath, cryptCertificateFilePath, string.Empty);
        }

        [Obsolete("This method will be removed in further versions. Use AutoSendReceive API method instead.")]
        public JalmevoCryptoApi CreateCryptoApiFromFilesWithSpecifiedEdxClientId(string cryptServiceUrl,
            bool useDefaultProxy,
            string authCertificateFilePath, string cryptCertificateFilePath, string edxClientId)
        {
            // All four checks run before either file is read, so a bad second path fails the call
            // before any file is read. Both paths are first checked for being blank, then both for
            // existing.
            if (string.IsNullOrWhiteSpace(authCertificateFilePath))
            {
                throw new ArgumentException("Имя файла сертификата не может быть пустым.",
                    nameof(authCertificateFilePath));
            }

            if (string.IsNullOrWhiteSpace(cryptCertificateFilePath))
            {
                throw new ArgumentException("Имя файла сертификата не может быть пустым.",
                    nameof(cryptCertificateFilePath));
            }

            if (!File.Exists(authCertificateFilePath))
            {
                throw new FileNotFoundException("Файл " + authCertificateFilePath + " не найден.");
            }

            if (!File.Exists(cryptCertificateFilePath))
            {
                throw new FileNotFoundException("Файл " + cryptCertificateFilePath + " не найден.");
            }

            // The authentication certificate file is read before the crypt certificate file, each
            // fully into memory.
            var authCertificateBody = File.ReadAllBytes(authCertificateFilePath);
            var cryptCertificateBody = File.ReadAllBytes(cryptCertificateFilePath);
            return new JalmevoCryptoApi(cryptServiceUrl, useDefaultProxy, authCertificateBody, cryptCertificateBody,
                edxClientId);
        }
    }
}
