/*
 * Generic helpers that turn nullable value types into invariant-culture strings and back,
 * returning null for null or empty input.
 */
using System;
using System.Globalization;

namespace Jalmevo.Client.Api.Converters
{
    static class GenericConverter
    {
        public static string ToString<T>(T? value) where T : struct
        {
            return value == null ? null : Convert.ToString(value.Value, CultureInfo.InvariantCulture);
        }

        public static string ToString<T>(T? value, string format) where T : struct
        {
            // Doubled braces escape to literal ones, so the format "0.00" gives "{0:0.00}" and 1.5
            // prints as "1.50".
            string formatPlaceholder = string.Format("{{0:{0}}}", format);
            if (value == null) 
                return null;
            else
                return string.Format(CultureInfo.InvariantCulture, formatPlaceholder, value.Value);
        }

        public static T? FromString<T>(this string value) where T : struct
        {
	        if (string.IsNullOrEmpty(value))
		        return null;

			T? result = null;
            try
            {
                // Cast and format failures become null, but an OverflowException, such as "300"
                // for byte, is not caught and propagates.
                result = (T)((IConvertible)value).ToType(typeof(T), CultureInfo.InvariantCulture);
            }
            catch (InvalidCastException)
            {
            }
            catch (FormatException)
            {
            }
            return result;
        }
    }
}
