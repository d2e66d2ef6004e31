using System;
using System.Xml.Serialization;
using Jalmevo.Client.Api.Utils;

namespace Jalmevo.Client.Api.Document.FormalizedConsigment
{
    /// <summary>
    /// Сведения о должностном лице
    /// ("ДолжЛицоТип").
    /// </summary>
    [Serializable]
    [XmlRoot("ДолжЛицоТип", Namespace = "", IsNullable = true)]
    public class Official
    {
        /// <summary>
        /// IsNullable on XmlRoot applies only when an Official is the document root; as a child
        /// property, a null Official is simply left out.
        /// </summary>
        private FullName _fullName;
        private string _position;

        /// <summary>
        /// Фамилия, имя, отчество
        /// ("ФИО").
        /// </summary>
        [XmlElement("ФИО")]
        public FullName FullName
        {
            get => _fullName;
            set => _fullName = value;
        }

        /// <summary>
        /// Должность
        /// ("Должность").
        /// </summary>
        [XmlAttribute("Должность")]
        public string Position
        {
            get => _position;
            set => _position = value;
        }
    }
}
