/*
 * Signs every package image of a sign command with every certificate the command names and
 * collects the outcomes into a TOut. Process pairs each image with each certificate, and
 * ToSignResult handles one pair. It looks the certificate up by thumbprint and serial number in
 * the current user's personal store, then in the local machine's, and signs the image bytes
 * through IEncryption. A missing certificate or any exception is passed to the error handler and
 * becomes a failed SignResultV2 with no signature, so the remaining pairs are still signed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Jalmevo.Api.ClientShared;
using Jalmevo.TTC.Reglament.Crypto.Interface;

namespace Jalmevo.Client.Api.ReglamentCommandProcessors
{
    internal class SignCommandProcessor<TIn, TOut>
        where TIn : ReglamentSignCommand
        where TOut : SignResults, new()
    {
        private readonly TIn _command;
        private readonly IJalmevoApiErrorHandler _errorHandler;
        private readonly IEncryption _encryption;

        public SignCommandProcessor(TIn command, IJalmevoApiErrorHandler errorHandler, IEncryption encryption)
        {
            _command = command;
            _errorHandler = errorHandler;
            _encryption = encryption;
        }

        public TOut Process()
        {
            // Images form the outer loop and certificates the inner one, so 2 images and 3
            // certificates give 6 results, the first three for the first image. ToList runs the
            // lazy selections here, so all signing happens inside Process.
            return new TOut { Results = _command.PackageImages.SelectMany(image => ToSignResults(image)).ToList() };
        }

        private IEnumerable<SignResult> ToSignResults(PackageImageData image)
        {
            return _command.Certificates.Select(certificate => ToSignResult(image, certificate));
        }

        private SignResult ToSignResult(PackageImageData image, CertificateData certificate)
        {
            try
            {
                var currentUserCertificate =
                    CertificateLogic.SearchBy(StoreName.My, StoreLocation.CurrentUser, certificate.Thumbprint,
                        certificate.SerialNumber);

                if (currentUserCertificate == null)
                {
                    currentUserCertificate =
                        CertificateLogic.SearchBy(StoreName.My, StoreLocation.LocalMachine, certificate.Thumbprint, certificate.SerialNumber);
                }

                if (currentUserCertificate != null)
                {
                    return new SignResultV2
                    {
                        PackageId = image.PackageId,
                        PackageImageId = image.PackageImageId,
                        Success = true,
                        Signature = _encryption.SignDocument(image.Image, currentUserCertificate)
                    };
                }

                // The missing certificate is reported, not thrown. The failed result still carries
                // both ids, so it can be matched to its image.
                _errorHandler.OnError(new JalmevoApiErrorDescription { InnerException = new InvalidOperationException(String.Format("Не найден сертификат для подписи: thumbprint: {0} SN: {1}", certificate.Thumbprint, certificate.SerialNumber)) });

                return new SignResultV2
                {
                    PackageId = image.PackageId,
                    PackageImageId = image.PackageImageId,
                    Success = false
                };
            }
            catch (Exception ex)
            {
                _errorHandler.OnError(new JalmevoApiErrorDescription { InnerException = ex });
                return new SignResultV2
                {
                    PackageId = image.PackageId,
                    PackageImageId = image.PackageImageId,
                    Success = false
                };
            }
        }
    }
}
