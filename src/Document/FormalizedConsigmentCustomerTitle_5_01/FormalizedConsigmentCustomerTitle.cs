/*
 * Maps the root element "Файл" of the customer-title document onto objects for XmlSerializer and
 * exposes it as IFileData. Name derives the container entry name from IdFail, Image serializes the
 * object through a shared helper, and Encoding reports code page 1251. Deserialize rebuilds the
 * object graph from raw bytes, including the nested participant and document parts.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Document.FormalizedConsigmentCustomerTitle_5_01
{
	[Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType = true)]
	[System.Xml.Serialization.XmlRoot("Файл", Namespace = "", IsNullable = false)]
	public class FormalizedConsigmentCustomerTitle : IFileData
	{
		private FailSvUchDokObor svUchDokOborField;

		private FailDokument dokumentField;

		private string idFailField;

		private string versProgField;

		private FailVersForm versFormField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("СвУчДокОбор")]
		public FailSvUchDokObor SvUchDokObor
		{
			get { return this.svUchDokOborField; }
			set { this.svUchDokOborField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("Документ")]
		public FailDokument Dokument
		{
			get { return this.dokumentField; }
			set { this.dokumentField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttribute("ИдФайл")]
		public string IdFail
		{
			get { return this.idFailField; }
			set { this.idFailField = value; }
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlAttribute("ВерсПрог")]
		public string VersProg
		{
			get { return this.versProgField; }
			set { this.versProgField = value; }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttribute("ВерсФорм")]
		public FailVersForm VersForm
		{
			get { return this.versFormField; }
			set { this.versFormField = value; }
		}


		#region Interface implementation
		/// <summary>
		/// Имя документа в контейнере
		/// </summary>
		public string Name
		{
			// Built on each read from IdFail, so "ABC" gives "ABC.xml" and a null IdFail gives
			// ".xml".
			get { return $"{IdFail}.xml"; }
		}
		/// <summary>
		/// Образ документа
		/// </summary>
		public byte[] Image
		{
			// Calls the helper on every read, so property changes show up in the next Image.
			get { return Utils.Extensions.SerializeToXmlBytes(this); }
		}
		/// <summary>
		/// Кодировка сохранения
		/// </summary>
		public Encoding Encoding
		{
			get { return Encoding.GetEncoding(1251); }
		}
		/// <summary>
		///     Созадание объекта из исходных данных
		/// </summary>
		/// <returns></returns>
		public static FormalizedConsigmentCustomerTitle Deserialize(byte[] data)
		{
			using (var ms = new MemoryStream(data))
			using (var reader = new XmlTextReader(ms) { Namespaces = false, XmlResolver = null })
			{
				var ser = new XmlSerializer(typeof(FormalizedConsigmentCustomerTitle));
				// A root element other than "Файл" makes XmlSerializer throw
				// InvalidOperationException instead of returning null.
				return (FormalizedConsigmentCustomerTitle)ser.Deserialize(reader);
			}
		}


		#endregion
	}
}
