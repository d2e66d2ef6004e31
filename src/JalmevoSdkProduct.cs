/*
 * Formats the SDK's name, component and executing assembly version into one string, with the
 * four-part version after "версия".
 */
using System;
using System.Reflection;
using System.Text;

namespace Jalmevo.Client.Api
{
    public static  class JalmevoSdkProduct
    {
        private const string ProductNamePattern = "{0}: {1} версия {2}";

        public static string GetProductVerstionForSdk()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return string.Format(ProductNamePattern, Encode("Jalmevo-SDK"), Encode("COM"), version);
        }

        private static string Encode(string input)
        {
            // Gets the input's code page 866 bytes and decodes them as UTF-8.
            return Encoding.UTF8.GetString(Encoding.GetEncoding(866).GetBytes(input));
        }
    }
}
