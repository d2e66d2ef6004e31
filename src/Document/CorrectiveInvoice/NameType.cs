/*
 * Person name split into three string attributes. It is nested as ФИОИП inside
 * PersonRegistrationInformation.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("ФИОТип", Namespace = "", IsNullable = true)]
	public class NameType
	{
		private string _lastNameField;

		private string _firstNameField;

		private string _middleNameField;

		/// <summary>
		/// Each part is optional at this level: a null property writes no attribute.
		/// </summary>
		[XmlAttribute("Фамилия")]
		public string LastName
		{
			get => _lastNameField;
			set => _lastNameField = value;
		}

		[XmlAttribute("Имя")]
		public string FirstName
		{
			get => _firstNameField;
			set => _firstNameField = value;
		}

		/// <summary>
		/// A null value writes no Отчество attribute, so no placeholder is needed when there is
		/// none.
		/// </summary>
		[XmlAttribute("Отчество")]
		public string MiddleName
		{
			get => _middleNameField;
			set => _middleNameField = value;
		}
	}
}
