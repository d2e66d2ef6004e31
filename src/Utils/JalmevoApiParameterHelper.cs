/*
 * Parses a string as an enum value, ignoring case. Returns null for null, empty or unmatched
 * input.
 */
using System;

namespace Jalmevo.Client.Api.Utils
{
	internal static class JalmevoApiParameterHelper
	{
		public static T? TryParseAs<T>(this string value)
			where T: struct
		{
			if (string.IsNullOrEmpty(value))
				return null;
			T parsedValue;
			if (!Enum.TryParse(value, true, out parsedValue))
			{
				return null;
			}
			return parsedValue;
		}
	}
}
