/*
 * Static helpers that convert between strings and dates, times, enums, decimals, GUIDs and XML for
 * the API converters. The formatting methods all use the invariant culture with dot-separated
 * patterns and return null for a null value. Free-form date parsing tries the ru-RU culture before
 * the invariant one. The exact-format parsers throw on input that does not match.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Converters
{
	internal static class ConverterUtils
	{
		private const string ShortDateFormat = "dd.MM.yyyy";
		public const string LongDateFormat   = "dd.MM.yyyy HH:mm:ss";
		/// <summary>
		/// Dots, not colons, separate the time parts, so the expected shape is "13.45.00".
		/// </summary>
		private const string ShortTimeString = "HH.mm.ss";

		public static string GetShortTimeStringFromString(string dateTime)
		{
			DateTime? dt;
			// Input must match HH.mm.ss exactly; anything else, including null, yields the
			// "00.00.00" fallback instead of an exception.
			if (!DateTime.TryParseExact(dateTime, ShortTimeString, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtime))
			{
				return "00.00.00";
			}
			else
			{
				dt = dtime;
			}

			return GetShortTimeString(dt.Value);
		}

		public static string GetShortTimeString(this DateTime? dateTime)
		{
			return dateTime?.ToString(ShortTimeString, CultureInfo.InvariantCulture);
		}

		public static string GetShortTimeString(TimeSpan? dateTime)
		{
			// Backslashes make the dots literal, as TimeSpan custom formats require, and hh is the
			// hours component of the span.
			return dateTime?.ToString(@"hh\.mm\.ss", CultureInfo.InvariantCulture);
		}

		public static string GetDateString(DateTime? dateTime, string format)
		{
			return dateTime?.ToString(format, CultureInfo.InvariantCulture);
		}

		public static string GetShortDateString(this DateTime? dateTime)
		{
			return dateTime?.ToString(ShortDateFormat, CultureInfo.InvariantCulture);
		}

		public static string GetLongDateString(DateTime? dateTime)
		{
			return dateTime?.ToString(LongDateFormat, CultureInfo.InvariantCulture);
		}

		public static DateTime? GetDateFromString(this string dateTime)
		{
			if (string.IsNullOrWhiteSpace(dateTime))
				return null;

			// ru-RU is tried first, so a dotted day-first date is read as day then month; the
			// invariant culture is only a second attempt.
			if (DateTime.TryParse(dateTime, CultureInfo.CreateSpecificCulture("ru-RU"), DateTimeStyles.None, out var dr)
			 || DateTime.TryParse(dateTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out dr))
			{
				return dr;
			}

			return null;
		}
		/// <summary>
		/// Метод, преоразующий из одного перечня в другой
		/// Перечисления должны быть однобуквенными
		/// </summary>
		/// <typeparam name="TIn">Тип возможных входных значений</typeparam>
		/// <typeparam name="TOut">Тип возможных выходных значений</typeparam>
		/// <param name="defaultValue">Значение по умолчанию</param>
		/// <returns>Соответствующее перечисление числового типа</returns>
		public static TOut ConvertEnumByText<TIn, TOut>(this TIn sourceValue, TOut? defaultValue)
			where TIn : struct
			where TOut : struct
		{
			// The match goes by the source member's name, ignoring case, so a TIn member A maps to
			// a TOut member named A or a.
			if (Enum.TryParse(sourceValue.ToString(), true, out TOut targetValue)) //если найдено перечисление в выходных значениях с таким текстом
				return targetValue; //то возвращаем его
			else if (defaultValue.HasValue) //иначе
				return defaultValue.Value; //вернуть значение по умолчанию, если оно задано
			else //иначе
				throw new ArgumentOutOfRangeException(nameof(sourceValue), sourceValue
					, "Неудалось найти текстовое соответствие исходного значения возможным значениям требуемого " +
					"типа"); //бросить исключение
		}
		
		/// <summary>
		/// Конвертирует текстовое представления документа (как его обозначает Jalmevo в Api) в соответствующее значение перечисления
		/// </summary>
		/// <param name="docType">Тип документа</param>
		/// <returns>Перечисление, обзачающее тип документа</returns>
		public static DocumentType ConvertStringToDocumentType(this string docType)
		{
			// Case is ignored, and unmatched text throws instead of falling back to a default.
			if (Enum.TryParse(docType, true, out DocumentType dt))
			{
				return dt;
			}
			else
			{
				throw new Exception("Текcтовое представление DocumentType, не было преобразовано в соответствующее значение перечисления");
			}
		} 

		public static XDocument GetXDocumentFromBytes(byte[] data)
		{
			// The stream is read-only over the given array, and Load reads the whole document
			// before the stream is disposed.
			using (MemoryStream stream = new MemoryStream(data, false))
			{
				return XDocument.Load(stream);
			}
		}

		public static decimal ConvertStringToDecimal(this string strDecimalPresentation)
		{
			// Dots become commas so the ru-ru decimal separator applies: "12.5" turns into "12,5"
			// and parses as 12.5.
			return Convert.ToDecimal(strDecimalPresentation.Replace('.', ','), new CultureInfo("ru-ru"));
		}

		public static DateTime? GetDateFromString(string date, string time)
		{
			if (string.IsNullOrEmpty(date))
				return null;
			string dateAndTime;
			// Without a time, only the date is parsed; otherwise the dots in the time become
			// colons, so "13.45.00" is appended as "13:45:00" before the culture-based parse.
			if (string.IsNullOrEmpty(time))
				dateAndTime = date;
			else
				dateAndTime = string.Format("{0} {1}", date, time.Replace('.', ':'));
			return ConverterUtils.GetDateFromString(dateAndTime);
		}
		public static DateTime GetDateAndTimeFromString(this string dateTime)
		{
			// Unlike the lenient parser, this throws FormatException when the text does not match
			// the exact pattern.
			return DateTime.ParseExact(dateTime, "dd.MM.yyyy HH.mm.ss", CultureInfo.InvariantCulture);
		}

		public static TimeSpan? GetTimeFromString(string time)
		{
			// ParseExact throws on a mismatch, so the nullable result is never null.
			return TimeSpan.ParseExact(time, @"hh\.mm\.ss", CultureInfo.InvariantCulture);
		}

		public static Guid? GetNullableGuidFromString(string guid)
		{
			// Null or malformed text gives null instead of throwing.
			if (Guid.TryParse(guid, out var r))
			{
				return r;
			}

			return null;
		}
	}
}
