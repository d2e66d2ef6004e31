using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Jalmevo.Api.ClientShared.Entity.AccountInfo;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// The account's certificates, kept in Account.ClientData.Certificates (each the certificate's DER in base64),
    /// which GetMyAccountInfo answers: AddCertificate (body = the certificate, DER or PEM; one already kept is not
    /// added twice), RemoveCertificate (form field thumbprint).
    /// </summary>
    public static class CertificateRoutes
    {
        public const int BadCertificateCode = 1500;
        public const int CertificateNotFoundCode = 1510;

        public static void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/API/AddCertificate", async context =>
            {
                X509Certificate2 certificate;
                try
                {
                    certificate = X509CertificateLoader.LoadCertificate(await ServerApp.ReadBody(context.Request));
                }
                catch (CryptographicException ex)
                {
                    await ServerApp.Error(context, StatusCodes.Status400BadRequest, BadCertificateCode, "Не удалось прочитать сертификат: " + ex.Message);
                    return;
                }

                lock (state)
                {
                    var certificates = state.Account.ClientData.Certificates ?? new CertificateType[0];
                    if (FindIndex(certificates, certificate.Thumbprint) < 0)
                        state.Account.ClientData.Certificates = certificates.Concat(new[] { new CertificateType { Data = Convert.ToBase64String(certificate.RawData) } }).ToArray();
                }
            });

            app.MapPost("/API/RemoveCertificate", async context =>
            {
                string thumbprint = (await context.Request.ReadFormAsync())["thumbprint"];
                lock (state)
                {
                    var certificates = state.Account.ClientData.Certificates ?? new CertificateType[0];
                    var index = FindIndex(certificates, thumbprint);
                    if (index >= 0)
                    {
                        state.Account.ClientData.Certificates = certificates.Where((c, i) => i != index).ToArray();
                        return;
                    }
                }

                await ServerApp.Error(context, StatusCodes.Status404NotFound, CertificateNotFoundCode, "Сертификат не найден: " + thumbprint);
            });
        }

        private static int FindIndex(CertificateType[] certificates, string thumbprint)
        {
            for (var i = 0; i < certificates.Length; i++)
            {
                using (var certificate = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(certificates[i].Data)))
                {
                    if (string.Equals(certificate.Thumbprint, thumbprint, StringComparison.OrdinalIgnoreCase))
                        return i;
                }
            }

            return -1;
        }
    }
}
