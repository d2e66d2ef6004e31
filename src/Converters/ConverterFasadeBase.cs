/*
 * Guesses whether XML bytes are format 5.01 or 5.02 by scanning them with a forward-only reader.
 * The two helpers fall back to opposite versions when their marker is missing.
 */
using System.IO;
using System.Xml;

namespace Jalmevo.Client.Api.Converters
{
    internal class ConverterFasadeBase
    {
        protected const string Format501 = "5.01";
        protected const string Format502 = "5.02";

        /// <summary>
        /// Only the first Файл element is checked; if that element is missing or its ВерсФорм is
        /// any other value, the result is 5.02.
        /// </summary>
        protected static string RecognizeVersion(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            using (XmlTextReader reader = new XmlTextReader(ms))
            {
                reader.XmlResolver = null;
                if (reader.ReadToFollowing("Файл") && reader.GetAttribute("ВерсФорм") == Format501)
                {
                    return Format501;
                }
            }

            return Format502;
        }

        /// <summary>
        /// A СвОЭДОтпрСФ element anywhere in the document means 5.02; otherwise the result is 5.01.
        /// </summary>
        protected static string RecognizeVersionByOperatorTag(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            using (XmlTextReader reader = new XmlTextReader(ms))
            {
                reader.XmlResolver = null;
                if (reader.ReadToFollowing("СвОЭДОтпрСФ"))
                {
                    return Format502;
                }
            }

            return Format501;
        }
    }
}
