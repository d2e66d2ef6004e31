using Jalmevo.Client.Api.Converters.EDI;
using Jalmevo.Client.Api.Document;
using Jalmevo.Client.Api.Document.Orders;

namespace Jalmevo.Client.Api.Entity
{
    public partial class OrdersDocument
    {
        /// <summary>
        /// Экспортировать данные документа в XML строку
        /// </summary>
        public string ExportToXmlString()
        {
            // The document is converted to the ORDERS schema type first, then serialized.
            return DocumentSerializer.SerializeObject(new OrdersConverter().Convert(this));
        }

        /// <summary>
        /// Импортировать данные из XML строки
        /// </summary>
        public void ImportFromXmlString(string xml)
        {
            // Deserialization finishes before any field is touched, so malformed XML leaves this
            // instance unchanged.
            var document = DocumentSerializer.Deserialize<ORDERS>(xml);
            OrdersConverter.Convert(this, document);
        }
    }
}
