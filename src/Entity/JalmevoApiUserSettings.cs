using System.IO;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Converters;

namespace Jalmevo.Client.Api.Entity
{
	#region Пользовательские настройки
	/// <summary>
	/// Пользовательские настройки
	/// </summary>
	[System.Serializable]
	public class JalmevoApiUserSettings
	{
		/// <summary>
		/// Режим работы с закрытыми ключами ЭП
		/// </summary>
		[XmlAttribute]
		public CryptographicMode CryptographicMode { get; set; }

		/// <summary>
		/// Инициализация нового экземпляра <see cref="JalmevoApiUserSettings"/>
		/// </summary>
		public JalmevoApiUserSettings()
		{
			// XmlSerializer runs this constructor before reading, so a missing attribute keeps
			// this default mode.
			CryptographicMode = CryptographicMode.OnDepartmentLevel;
		}

		/// <summary>
		/// Сериализует экземпляр <see cref="JalmevoApiUserSettings"/> в <see cref="string"/>
		/// </summary>
		/// <returns>Результат сериализации</returns>
		public string GetString()
		{
			var serializer = new XmlSerializer(GetType());
			using (var sw = new StringWriter())
			{
				serializer.Serialize(sw, this);
				// Line breaks are stripped to get one line of XML, and line breaks inside values
				// are lost too.
				return sw.ToString().Replace("\r", string.Empty).Replace("\n", string.Empty);
			}
		}
	}
	#endregion
}
