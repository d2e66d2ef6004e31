/*
 * Represents the root of an invoice file and links it to the container layer through IFileData,
 * which supplies the file name, serialized bytes and text encoding. Participant and operator
 * identifiers sit beside the document body. Deserialize turns raw bytes back into the same object
 * graph, and the obsolete misspelled method just forwards to it.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("Файл", IsNullable = false)]
    public class Invoice : IFileData
    {
        [XmlElement("СвУчДокОбор")]
        public EdxParticipantsInformation EdxParticipantsInformation { get; set; }
        [XmlElement("Документ")]
        public Document Document { get; set; }
        [XmlAttribute("ИдФайл")]
        public string FileIdentifier { get; set; }
        [XmlAttribute("ВерсПрог")]
        public string ProgramVersion { get; set; }
        [XmlAttribute("ВерсФорм")]
        public FormatVersion FormatVersion { get; set; }

        /// <summary>
        /// Built from FileIdentifier on each access, so the identifier must be set before packing;
        /// with a null identifier the name is just ".xml".
        /// </summary>
        string IFileData.Name => $"{FileIdentifier}.xml";
        /// <summary>
        /// The object graph is serialized again on every read of Image, so later property changes
        /// show up in the returned bytes.
        /// </summary>
        byte[] IFileData.Image => this.SerializeToXmlBytes();
        /// <summary>
        /// Code page 1251 must be obtainable; on .NET Core and later this needs the code-pages
        /// encoding provider registered first, or the call throws.
        /// </summary>
        Encoding IFileData.Encoding => Encoding.GetEncoding(1251);

        [Obsolete("Use Deserialize method instead")]
        public static Invoice Desirialize(byte[] data)
        {
            return Deserialize(data);
        }

        /// <summary>
        /// Null data throws ArgumentNullException from MemoryStream, and XML that does not fit the
        /// mapped shape makes XmlSerializer throw InvalidOperationException.
        /// </summary>
        public static Invoice Deserialize(byte[] data)
        {
            using (var memory = new MemoryStream(data))
            using (var reader = new XmlTextReader(memory) { Namespaces = false, DtdProcessing = DtdProcessing.Prohibit })
                return (Invoice)new XmlSerializer(typeof(Invoice)).Deserialize(reader);
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлСвУчДокОбор")]
    public class EdxParticipantsInformation
    {
        [XmlElement("СвОЭДОтпр")]
        public EdxOperatorInformation EdxOperatorInformation { get; set; }
        [XmlAttribute("ИдОтпр")]
        public string SellerIdentifier { get; set; }
        [XmlAttribute("ИдПок")]
        public string CustomerIdentifier { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлСвУчДокОборСвОЭДОтпр")]
    public class EdxOperatorInformation
    {
        [XmlAttribute("НаимОрг")]
        public string Name { get; set; }
        [XmlAttribute("ИННЮЛ")]
        public string Inn { get; set; }
        [XmlAttribute("ИдЭДО")]
        public string EdxOperatorIdentifier { get; set; }
    }
}
