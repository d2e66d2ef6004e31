using System;
using System.IO;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Entity.DocFlow;
using Jalmevo.Client.Api.Entity.DocFlow.XmlSerializationDto;

namespace Jalmevo.Client.Api.Converters
{
	/// <summary>
	/// Конвертер LP-журнального документопотока из ответа
	/// </summary>
	public static class DocFlowConverter
	{
		/// <summary>
		/// A new serializer is built on each call. Malformed XML makes Deserialize throw
		/// InvalidOperationException.
		/// </summary>
		public static ContainerDescriptionDto DeserializeDocflowContainer(string xml)
		{
			
			XmlSerializer serializer = new XmlSerializer(typeof(ContainerDescriptionDto));
			using (StringReader reader = new StringReader(xml))
			{
				return (ContainerDescriptionDto)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Десериализация LP-журнального документопотока
		/// </summary>
		/// <param name="xml">XML LP-журнала</param>
		/// <param name="defaultLastEventTimeStamp">
		/// Метка времени последней операции обработанной клиентом в журнале.
		/// Необходима только для журнала содержащего все операции с момента создания первого документа.
		/// В остальных случаях будет десериализована метка времени из журнала.
		/// </param>
		public static DocFlowUpdates DeserializeDocflow(string xml, long? defaultLastEventTimeStamp)
		{
			return new DocFlowUpdates(DeserializeDocflowContainer(xml), defaultLastEventTimeStamp);
		}

		/// <summary>
		/// The format is exact: 24-hour clock and exactly three millisecond digits. A null provider
		/// means the current culture is used.
		/// </summary>
		public static DateTime ParseDateTime(string s)
		{
			return DateTime.ParseExact(s, "yyyy-MM-dd HH:mm:ss.fff", null);
		}
	}
}
