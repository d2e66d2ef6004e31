/*
 * Converts objects to and from XML with XmlSerializer, using windows-1251 when no encoding is
 * given. Each serializing method goes through the private byte-level Serialize, which writes
 * through a StreamWriter so the chosen encoding sets the bytes. The IFileData overload then
 * decodes those bytes and prunes empty elements with FixEmptyXmlElements and its recursive helper.
 * The two Deserialize overloads read from a string or from bytes, with namespace handling turned
 * off where the reader allows it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document
{
    class DocumentSerializer
    {
        public static readonly Encoding DefaultEncoding = Encoding.GetEncoding("windows-1251");

        public static string Serialize<T>(T item) where T : IFileData
        {
            // The encoding comes from the item itself rather than DefaultEncoding, so an Invoice
            // is written with code page 1251.
            var encoding = item.Encoding;
            // XDocument.ToString drops the XML declaration and re-indents the text, so the
            // returned string starts at the root element.
            return FixEmptyXmlElements(encoding.GetString(Serialize(item, encoding)));
        }

        public static string SerializeObject<T>(T item, Encoding encoding = null)
        {
            // IsSerializable reflects the [Serializable] attribute, which the invoice classes
            // carry; a null item fails at GetType before this check.
            if (!item.GetType().IsSerializable)
            {
                throw new InvalidOperationException("Переданный тип не сериализуем");
            }
            if (encoding == null) encoding = DefaultEncoding;
            return encoding.GetString(Serialize(item, encoding));
        }

        public static byte[] SerializeObjectToByteArray<T>(T item, Encoding encoding = null)
        {
            if (!item.GetType().IsSerializable)
            {
                throw new InvalidOperationException("Переданный тип не сериализуем");
            }
            if (encoding == null) encoding = DefaultEncoding;
            return Serialize(item, encoding);
        }
        
        private static byte[] Serialize<T>(T item, Encoding encoding)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                // The StreamWriter's encoding decides the bytes written and the encoding the
                // serializer names in the XML declaration.
                using (StreamWriter writer = new StreamWriter(memStream, encoding))
                {
                    // The serializer is built from the runtime type rather than T, so a subclass
                    // passed as its base type is written with its own members.
                    XmlSerializer serializer = new XmlSerializer(item.GetType());
                    serializer.Serialize(writer, item);
                    return memStream.ToArray();
                }
            }
        }
        public static T Deserialize<T>(string data)
        {
            using (var textReader = new StringReader(data))
            using (var xmlReader = XmlReader.Create(textReader, new XmlReaderSettings
            {
                IgnoreComments = true,
                IgnoreProcessingInstructions = true
            }))
            {
                // Namespaces can only be switched off on an XmlTextReader; with any other reader
                // type the text is read with normal namespace handling.
                if (xmlReader is XmlTextReader tr) tr.Namespaces = false;
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(xmlReader);
            }
        }

        public static T Deserialize<T>(byte[] data, Encoding encoding = null)
        {
            // A byte order mark in the data still takes precedence, since StreamReader detects one
            // by default.
            var encodingToUse = encoding ?? DefaultEncoding;
            using (MemoryStream memStream = new MemoryStream(data))
            using (StreamReader reader = new StreamReader(memStream, encodingToUse))
            using (XmlTextReader xmlReader = new XmlTextReader(reader))
            {
                // With Namespaces off, prefixed names are matched literally and elements are seen
                // in no namespace, matching the Namespace="" roots of the invoice classes.
                xmlReader.Namespaces = false;
                // A DOCTYPE makes the reader throw XmlException instead of being processed.
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(xmlReader);
            }
        }

        private static string FixEmptyXmlElements(string original)
        {
            var xDoc = XDocument.Parse(original);
            // Remove copies the filtered sequence before removing anything, so every predicate
            // call, including its recursive pruning, finishes first. An element goes only when it
            // has no content, blank text and no attributes: <a/> is removed, <a x="1"/> stays.
            xDoc.Descendants()
                .Where(e =>
                {
                    FixDeepEmptyXmlElements(e);
                    return e.IsEmpty && string.IsNullOrWhiteSpace(e.Value) && !e.HasAttributes;
                })
                .Remove();

            return xDoc.ToString();
        }

        private static XContainer FixDeepEmptyXmlElements(XContainer container)
        {
            // Each descendant's own subtree is pruned before that descendant is tested, so nested
            // empty elements are cleared bottom-up; the container itself is never removed here.
            container.Descendants()
                    .Where(e =>
                    {
                        FixDeepEmptyXmlElements(e);
                        return e.IsEmpty && string.IsNullOrWhiteSpace(e.Value) && !e.HasAttributes;
                    })
                    .Remove();

            return container;
        }
    }
}
