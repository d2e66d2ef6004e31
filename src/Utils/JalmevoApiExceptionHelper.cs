using System;
using System.IO;
using System.Net;
using System.Text;
using Jalmevo.Client.Api.Exceptions;

namespace Jalmevo.Client.Api.Utils
{
	public class JalmevoApiExceptionHelper
	{
		/// <summary>
		/// Заголовок ответа сервера API с кодом ошибки процессинга (целое число, например 1201 - недействительный токен авторизации)
		/// </summary>
		internal const string ApiErrorCodeHeaderName = "API-Error-Code";

		/// <summary>
		/// Limits the body text put into the message only. A body of 1500 characters shows its
		/// first 1000 plus "...", while AdditionalInfo and Details keep all of it.
		/// </summary>
		private const int MaxBodyLengthInMessage = 1000;

		/// <summary>
		/// Преобразует ошибку http-запроса к API в <see cref="JalmevoApiException"/>: http-статус, код ошибки
		/// из заголовка <see cref="ApiErrorCodeHeaderName"/> и текст ответа сервера.
		/// Если ответа нет (сбой соединения, таймаут), возвращает исходное исключение.
		/// </summary>
		/// <param name="ex">Ошибка запроса</param>
		/// <returns>Исключение для выброса</returns>
		internal static Exception ProcessJalmevoApiWebException(WebException ex)
		{
			var response = ex.Response as HttpWebResponse;
			if (response == null)
				return ex;

			// Status and headers are taken before ReadBody, because ReadBody closes the response.
			var httpErrorCode = (int)response.StatusCode;
			var httpStatusDescription = response.StatusDescription;
			var apiErrorCode = GetApiErrorCodeFromHeader(response.Headers[ApiErrorCodeHeaderName]);
			var body = ReadBody(response); // закрывает ответ

			var message = new StringBuilder();
			message.AppendFormat("Ошибка запроса к API: HTTP {0} ({1})", httpErrorCode, httpStatusDescription);
			// -1 stands for a missing or non-numeric header, so no code is added to the message
			// then.
			if (apiErrorCode != -1)
				message.AppendFormat(", код ошибки {0}", apiErrorCode);
			if (!string.IsNullOrWhiteSpace(body))
			{
				var text = body.Trim();
				message.Append(": ").Append(text.Length > MaxBodyLengthInMessage ? text.Substring(0, MaxBodyLengthInMessage) + "..." : text);
			}

			return new JalmevoApiException(message.ToString(), ex)
			{
				HttpErrorCode = httpErrorCode,
				ApiErrorCode = apiErrorCode,
				AdditionalInfo = body,
				Details = body
			};
		}

		/// <summary>
		/// Gives null when there is no stream or reading fails. The response is closed on every
		/// path.
		/// </summary>
		private static string ReadBody(HttpWebResponse response)
		{
			try
			{
				using (var stream = response.GetResponseStream())
				{
					if (stream == null)
						return null;

					using (var reader = new StreamReader(stream, GetEncoding(response)))
						return reader.ReadToEnd();
				}
			}
			catch (Exception)
			{
				//  Тело ответа не прочитано: достаточно статуса и кода ошибки
				return null;
			}
			finally
			{
				response.Close();
			}
		}

		private static Encoding GetEncoding(HttpWebResponse response)
		{
			try
			{
				// A charset the registered providers do not know falls back to UTF-8, so the error
				// path does not fail.
				if (!string.IsNullOrEmpty(response.CharacterSet))
					return Encoding.GetEncoding(response.CharacterSet);
			}
			catch (Exception)
			{
				//  Неизвестная кодировка: читаем как UTF-8
			}
			return Encoding.UTF8;
		}

		private static int GetApiErrorCodeFromHeader(string errorCodeAsString)
		{
			int errorCodeAsNumber;
			if (string.IsNullOrEmpty(errorCodeAsString) || !int.TryParse(errorCodeAsString, out errorCodeAsNumber))
			{
				return -1;
			}
			return errorCodeAsNumber;
		}
	}
}
