using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Jalmevo.Api.ClientShared;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Jalmevo.Server
{
    /// <summary>
    /// Log-in: a new token, encrypted to the caller's certificate (CMS) or, for the cloud log-in, RSA-encrypted
    /// (PKCS#1) with the public key of the trusted certificate the caller names.
    /// </summary>
    public static class LoginRoutes
    {
        public static bool IsLoginPath(PathString path)
        {
            return path.StartsWithSegments("/API/CertificateLogin", StringComparison.OrdinalIgnoreCase)
                || path.StartsWithSegments("/API/CloudCertificateLogin", StringComparison.OrdinalIgnoreCase);
        }

        public static void Map(WebApplication app, ServerState state)
        {
            app.MapPost("/API/CertificateLogin", async context =>
            {
                X509Certificate2 certificate;
                try
                {
                    certificate = ReadCertificate(await ServerApp.ReadBody(context.Request));
                }
                catch (CryptographicException ex)
                {
                    await ServerApp.Error(context, StatusCodes.Status400BadRequest, 1200, "Не удалось прочитать сертификат: " + ex.Message);
                    return;
                }

                var envelope = new EnvelopedCms(new ContentInfo(Encoding.UTF8.GetBytes(state.NewSession(certificate.Thumbprint))));
                envelope.Encrypt(new CmsRecipient(certificate));
                await Answer(context, state, envelope.Encode());
            });

            app.MapPost("/API/CloudCertificateLogin", async context =>
            {
                CryptoCloudAuthInfo info;
                X509Certificate2 trusted;
                try
                {
                    info = CryptoCloudAuthInfo.FromBytes(await ServerApp.ReadBody(context.Request));
                    trusted = X509CertificateLoader.LoadCertificate(info.TrustedCertificate);
                }
                catch (Exception ex) when (ex is InvalidOperationException || ex is CryptographicException || ex is ArgumentNullException)
                {
                    await ServerApp.Error(context, StatusCodes.Status400BadRequest, 1200, "Не удалось прочитать данные облачной авторизации: " + ex.Message);
                    return;
                }

                var token = state.NewSession(info.Certificate?.Thumbprint);
                using (var key = trusted.GetRSAPublicKey())
                {
                    await Answer(context, state, key.Encrypt(Encoding.UTF8.GetBytes(token), RSAEncryptionPadding.Pkcs1));
                }
            });

            app.MapGet("/API/ActivateSession", () => Results.Ok());
        }

        private static X509Certificate2 ReadCertificate(byte[] body)
        {
            try
            {
                return X509CertificateLoader.LoadCertificate(body);
            }
            catch (CryptographicException)
            {
                // a PKCS#7 message that carries the certificate
                var cms = new SignedCms();
                cms.Decode(body);
                return cms.Certificates[0];
            }
        }

        private static System.Threading.Tasks.Task Answer(HttpContext context, ServerState state, byte[] body)
        {
            context.Response.Headers["AuthTokenTimeToLive"] = state.TokenTimeToLive.ToString();
            context.Response.ContentType = "application/octet-stream";
            return context.Response.Body.WriteAsync(body, 0, body.Length);
        }
    }
}
