/*
 * Exposes decryption, signing and RSA decryption to COM and .NET callers. Decryption and signing
 * go through a new Encryption instance on each call, so no state is shared between calls.
 * COMExceptions from decryption are turned by HandleException into a JalmevoSdkException with a
 * readable message. RSA decryption finds the private key in the current user's personal store.
 * Signing first checks its inputs, then looks up the certificate by thumbprint and wraps the
 * result in a Signature.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Entity;
using Jalmevo.Client.Api.Exceptions;
using Jalmevo.TTC.Reglament.Crypto;

namespace Jalmevo.Client.Api
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IComJalmevoApiHelper))]
    public class JalmevoApiHelper : ComObjectSafety, IJalmevoApiHelper, IComJalmevoApiHelper
    {
        /// <summary>
        /// HResult for a class that is not registered; HandleException maps it to the message about
        /// unregistered COM components.
        /// </summary>
        private const int ClassNotRegisteredErrorCode = unchecked((int) 0x80040154);

        /// <summary>
        /// Generic failure HResult, whose message text alone decides which explanation
        /// HandleException reports.
        /// </summary>
        private const int UnspecifiedErrorCode = unchecked((int) 0x80004005);

        /// <summary>
        /// Returns the decrypted bytes; the null after the catch only satisfies the compiler,
        /// because HandleException always throws.
        /// </summary>
        public byte[] DecryptMessage(byte[] message)
        {
            try
            {
                var encryption = new Encryption();
                return encryption.DecryptDocument(message);
            }
            catch (COMException ex)
            {
                HandleException(ex);
            }

            return null;
        }

        private static void HandleException(COMException ex)
        {
            string exceptionMessage;
            // For example, code 0x80040154 gives the unregistered text, code 0x80004005 with the
            // exact provider-missing text passes that text on, 0x80004005 with any other text
            // gives certificate-not-found, and every other code gives the generic message.
            switch (ex.ErrorCode)
            {
                case ClassNotRegisteredErrorCode:
                    exceptionMessage = "COM-компоненты CryptoAX не зарегистрированы в системе";
                    break;

                case UnspecifiedErrorCode:
                    // Exact string comparison, so any other wording of the same failure falls into
                    // the certificate-not-found branch.
                    if (ex.Message == "Не обнаружен крипто-провайдер Крипто-Про.")
                    {
                        exceptionMessage = "Не обнаружен крипто-провайдер Крипто-Про.";
                    }
                    else
                    {
                        exceptionMessage = "Не удается найти сертификат и закрытый ключ. Проверьте, что сертификат установлен в систему с помощью Крипто-Про";
                    }
                    break;

                default:
                    exceptionMessage = "При расшифровке сообщения произошла ошибка. Проверьте, установлен ли CryptoAX";
                    break;
            }

            // The original COMException is kept as the inner exception.
            throw new JalmevoSdkException(exceptionMessage, ex);
        }

        /// <summary>
        /// Расшифровывает сообщение с сертификатом, находящимся на токене
        /// </summary>
        /// <remarks>
        /// Для успешного завершения операции необходимо подключить токен с закрытым ключом к ПК перед вызовом метода
        /// </remarks>
        /// <param name="pin">Пин-код от токена</param>
        /// <param name="message">Зашифрованное сообщение</param>
        /// <returns>Расшифрованное сообщение</returns>
        public byte[] TokenDecryptMessage(string pin, byte[] message)
        {
            try
            {
                var encryption = new Encryption();
                // The pin is passed on unchanged, and failures go through the same HResult mapping
                // as DecryptMessage.
                return encryption.TokenDecryptDocument(pin, message);
            }
            catch (COMException ex)
            {
                HandleException(ex);
            }

            return null;
        }

        /// <summary>
        /// Подписать данные
        /// </summary>
        /// <param name="filePath">Файл с данными для подписи</param>
        /// <param name="thumbprint">Отпечаток сертификата</param>
        public COM.IComSignature SignFile(string filePath, string thumbprint)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentException("Путь к файлу не указан");
            }
            
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentException("Не указан отпечаток");
            }

            // Exceptions from reading the file, such as a missing path, propagate unwrapped.
            var content = File.ReadAllBytes(filePath);

            // An empty file fails with InvalidOperationException here, while Sign reports empty
            // content with ArgumentException.
            if (content.Length == 0)
            {
                throw new InvalidOperationException("Нельзя подписать пустой файл");
            }

            return SignContent(content, thumbprint);
        }

        /// <summary>
        /// Подписать данные
        /// </summary>
        /// <param name="content">Данные для подписи</param>
        /// <param name="thumbprint">Отпечаток сертификата</param>
        public COM.IComSignature Sign(byte[] content, string thumbprint)
        {
            // Both null and zero-length content are rejected before any certificate lookup.
            if (content == null || content.Length == 0)
            {
                throw new ArgumentException("Не указано содержимое");
            }

            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new ArgumentException("Не указан отпечаток");
            }

            return SignContent(content, thumbprint);
        }

        /// <summary>
        /// An explicit implementation, so it is reachable only through an IJalmevoApiHelper
        /// reference. It uses PKCS#1 v1.5 padding, and decryption errors from RSA propagate
        /// unwrapped.
        /// </summary>
        byte[] IJalmevoApiHelper.DecryptMessageWithRSA(byte[] certificateBody, byte[] message)
        {
            var provider = GetRsaCryptoProviderForCertificate(certificateBody);
            return provider.Decrypt(message, RSAEncryptionPadding.Pkcs1);
        }

        /// <summary>
        /// Получить объект с методами работы с расшифровакой/зашифровакой с помощью RSA-сертификата
        /// </summary>
        /// <param name="certificateBody">Тело сертификата</param>
        /// <returns>Провайдер</returns>
        private static RSA GetRsaCryptoProviderForCertificate(byte[] certificateBody)
        {
            // The supplied certificate body is used only for its thumbprint; the private key comes
            // from the matching certificate in the store.
            var cert = new X509Certificate2(certificateBody);

            RSA rsaCryptoProvider;

            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadOnly);

                // A store entry must both have a private key and carry the same thumbprint; a copy
                // without a key is skipped.
                var certDetailed = store.Certificates
                    .Cast<X509Certificate2>()
                    .FirstOrDefault(x => x.HasPrivateKey && x.Thumbprint == cert.Thumbprint);

                store.Close();

                if (certDetailed == null)
                {
                    // This throws, so certDetailed is non-null from here on.
                    ThrowRSACertificateNotFoundEception();
                }

                // Returns null when the key is not RSA, which leads to the same not-found
                // exception.
                rsaCryptoProvider = certDetailed.GetRSAPrivateKey();

                if (rsaCryptoProvider == null)
                {
                    ThrowRSACertificateNotFoundEception();
                }
            }

            return rsaCryptoProvider;
        }

        private static void ThrowRSACertificateNotFoundEception()
        {
            throw new JalmevoSdkException(@"Не удается найти сертификат и закрытый ключ. Проверьте, что сертификат установлен в систему.");
        }

        private COM.IComSignature SignContent(byte[] content, string thumbprint)
        {
            // The current user's store is searched first; the local machine store is searched only
            // when nothing is found there.
            var certificate = CertificateLogic.SearchBy(StoreName.My, StoreLocation.CurrentUser, thumbprint)
                              ?? CertificateLogic.SearchBy(StoreName.My, StoreLocation.LocalMachine, thumbprint);

            if (certificate == null)
            {
                // A missing certificate is reported as InvalidOperationException, not as an SDK
                // exception.
                throw new InvalidOperationException($"Не найден сертификат для подписи: thumbprint: {thumbprint} ");
            }

            var encryption = new Encryption();
            try
            {
                var signature = encryption.SignDocument(content, certificate);
                return new Signature(signature);
            }
            catch (COMException ex)
            {
                // Every COMException from signing maps to this one fixed message, without the
                // HResult distinctions made by HandleException.
                throw new JalmevoSdkException("При расшифровке сообщения произошла ошибка. Проверьте, установлен ли CryptoAX", ex);
            }
        }
    }
}
