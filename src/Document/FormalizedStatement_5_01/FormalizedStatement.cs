/*
 * Serves as the root of the object graph, serializing as the Файл element with СвУчДокОбор and
 * Документ children plus three attributes. It also exposes itself through IFileData as a named
 * byte image with an encoding. Deserialize turns bytes back into the graph. The IFileData members
 * are recomputed from the current property values on every read, so edits made after one read show
 * up in the next.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [XmlRoot("Файл", Namespace = "", IsNullable = false)]
    public class FormalizedStatement : IFileData
    {
        private FailSvUchDokObor _svuchdokobor;
        private FailDokument _dokument;
        private string _idfail;
        private string _versprog;
        private FailVersForm _versform;

        [XmlElement("СвУчДокОбор")]
        public FailSvUchDokObor SvUchDokObor { get => _svuchdokobor; set => _svuchdokobor = value; }

        [XmlElement("Документ")]
        public FailDokument Dokument { get => _dokument; set => _dokument = value; }

        [XmlAttribute("ИдФайл")]
        public string IdFail { get => _idfail; set => _idfail = value; }

        [XmlAttribute("ВерсПрог")]
        public string VersProg { get => _versprog; set => _versprog = value; }

        [XmlAttribute("ВерсФорм")]
        public FailVersForm VersForm { get => _versform; set => _versform = value; }

        /// <summary>
        /// Built from IdFail on each read: for example, IdFail "ABC" gives "ABC.xml". A null IdFail
        /// yields ".xml", because string.Format prints null as an empty string.
        /// </summary>
        string IFileData.Name { get => string.Format("{0}.xml", IdFail); }

        /// <summary>
        /// Image returns whatever SerializeToXmlBytes produces for this instance at the moment it
        /// is read; nothing is cached here.
        /// </summary>
        byte[] IFileData.Image { get => this.SerializeToXmlBytes(); }

        /// <summary>
        /// Encoding.GetEncoding(1251) needs code-page encodings to be available. On .NET Core and
        /// later, that means CodePagesEncodingProvider must be registered first, or this getter
        /// throws.
        /// </summary>
        Encoding IFileData.Encoding { get => Encoding.GetEncoding(1251); }

        public static FormalizedStatement Deserialize(byte[] data)
        {
            // A null data array makes the MemoryStream constructor throw ArgumentNullException
            // before any parsing.
            using (var stream = new MemoryStream(data))
            {
                using (var reader = new XmlTextReader(stream))
                {
                    // Turns off namespace processing, so xmlns declarations are read as ordinary
                    // attributes and elements stay in no namespace. This matches the empty
                    // Namespace on the XmlRoot declarations.
                    reader.Namespaces = false;
                    // With a null resolver, the reader does not fetch external DTDs or entities
                    // referenced by the input.
                    reader.XmlResolver = null;
                    var serializer = new XmlSerializer(typeof(FormalizedStatement));
                    // Malformed XML or a root other than Файл makes Deserialize throw
                    // InvalidOperationException. The using blocks still dispose the reader and the
                    // stream.
                    return (FormalizedStatement)serializer.Deserialize(reader);
                }
            }
        }
    }
}
