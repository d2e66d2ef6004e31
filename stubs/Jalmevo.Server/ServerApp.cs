using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Jalmevo.Server
{
    /// <summary>
    /// Builds the stand-in server; tests start it in-process on a free loopback port (--urls http://127.0.0.1:0).
    /// </summary>
    public static class ServerApp
    {
        /// <summary>
        /// The response header that carries the API error code (the SDK's JalmevoApiExceptionHelper reads it).
        /// </summary>
        public const string ErrorCodeHeader = "API-Error-Code";

        public const int BadAuthorizationTokenCode = 1201;

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.Services.AddSingleton(new ServerState());
            var app = builder.Build();
            var state = app.Services.GetRequiredService<ServerState>();

            app.Use(async (context, next) =>
            {
                if (!LoginRoutes.IsLoginPath(context.Request.Path) && state.FindSession(context.Request.Headers["Assistant-Key"]) == null)
                {
                    await Error(context, StatusCodes.Status401Unauthorized, BadAuthorizationTokenCode, "Неверный или просроченный токен авторизации");
                    return;
                }

                await next();
            });

            LoginRoutes.Map(app, state);
            DocflowRoutes.Map(app, state);
            ActionRoutes.Map(app, state);
            ContactRoutes.Map(app, state);
            CertificateRoutes.Map(app, state);
            AccountRoutes.Map(app, state);
            TaskRoutes.Map(app, state);
            AutoSendReceiveRoutes.Map(app, state);
            return app;
        }

        /// <summary>
        /// An error answer: the HTTP status, the API error code header and the message as text.
        /// </summary>
        public static Task Error(HttpContext context, int httpStatus, int apiErrorCode, string message)
        {
            context.Response.StatusCode = httpStatus;
            context.Response.Headers[ErrorCodeHeader] = apiErrorCode.ToString();
            context.Response.ContentType = "text/plain; charset=utf-8";
            return context.Response.WriteAsync(message);
        }

        public static async Task<byte[]> ReadBody(HttpRequest request)
        {
            using (var buffer = new MemoryStream())
            {
                await request.Body.CopyToAsync(buffer);
                return buffer.ToArray();
            }
        }
    }
}
