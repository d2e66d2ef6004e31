/*
 * Root of the corrective-invoice file. It nests the participants block and the document body as
 * ordered child elements under Файл and carries three file-level attributes. Through IFileData it
 * hands the container a name, the serialized bytes and an encoding. Each of these is computed from
 * the current property values on every read, so later edits show up in the next read. Deserialize
 * runs the reverse path, turning raw bytes back into the same object graph.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
	public class CorrectiveInvoice : IFileData
	{
		private EdxParticipantsInformation _edxParticipantsInformationField;

		private Document _documentField;

		private string _fileIdentifierField;

		private string _programVersionField;

		private FormatVersion _formatVersionField;

		[XmlElement("СвУчДокОбор", Order = 0)]
		public EdxParticipantsInformation EdxParticipantsInformation
		{
			get => _edxParticipantsInformationField;
			set => _edxParticipantsInformationField = value;
		}

		[XmlElement("Документ", Order = 1)]
		public Document Document
		{
			get => _documentField;
			set => _documentField = value;
		}

		[XmlAttribute("ИдФайл")]
		public string FileIdentifier
		{
			get => _fileIdentifierField;
			set => _fileIdentifierField = value;
		}

		[XmlAttribute("ВерсПрог")]
		public string ProgramVersion
		{
			get => _programVersionField;
			set => _programVersionField = value;
		}

		[XmlAttribute("ВерсФорм")]
		public FormatVersion FormatVersion
		{
			get => _formatVersionField;
			set => _formatVersionField = value;
		}

		/// <summary>
		/// Built from FileIdentifier, so "ABC" gives "ABC.xml" and a null identifier gives ".xml".
		/// </summary>
		string IFileData.Name => $"{FileIdentifier}.xml";

		/// <summary>
		/// Serializes the whole graph again on every access through the SerializeToXmlBytes
		/// extension.
		/// </summary>
		byte[] IFileData.Image => this.SerializeToXmlBytes();

		/// <summary>
		/// Code page 1251 is looked up by number. On .NET Core this works only once the code-pages
		/// encoding provider is registered, otherwise GetEncoding throws.
		/// </summary>
		Encoding IFileData.Encoding => Encoding.GetEncoding(1251);


		public static CorrectiveInvoice Deserialize(byte[] data)
		{
			// A null array makes MemoryStream throw ArgumentNullException before any parsing
			// starts.
			using (var memoryStream = new MemoryStream(data))
			{
				using (var reader = new XmlTextReader(memoryStream))
				{
					// With namespace processing off, names are matched exactly as written, which
					// fits the empty namespace declared on the root.
					reader.Namespaces = false;
					// A null resolver keeps the reader from fetching external DTDs or entities
					// while parsing.
					reader.XmlResolver = null;

					var serializer = new XmlSerializer(typeof(CorrectiveInvoice));
					return (CorrectiveInvoice)serializer.Deserialize(reader);
				}
			}
		}
	}
}
