using Jalmevo.Client.Api.Converters.EDI;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.Ordrsp;

namespace Jalmevo.Client.Api.Entity
{
    public partial class OrdrspDocument
    {
        /// <summary>
        /// Экспортировать данные документа в XML строку
        /// </summary>
        public string ExportToXmlString()
        {
            // The document is converted to the ORDRSP schema type first, then serialized.
            return DocumentSerializer.SerializeObject(new OrdrspConverter().Convert(this));
        }

        /// <summary>
        /// Импортировать данные из XML строки
        /// </summary>
        public void ImportFromXmlString(string xml)
        {
            // Deserialization finishes before any field is touched, so malformed XML leaves this
            // instance unchanged.
            var document = DocumentSerializer.Deserialize<ORDRSP>(xml);
            OrdrspConverter.Convert(this, document);
        }
    }
}
