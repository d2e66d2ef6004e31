/*
 * Organisation identity with name, ИННЮЛ and КПП as string attributes. It is written as СвЮЛ when
 * placed in RegistrationInformation.Item.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute("СвПродПокТипИдСвСвЮЛ")]
	public class OrganizationRegistrationInformation
	{
		private string _nameField;

		private string иННЮЛField;

		private string кППField;

		[XmlAttribute("НаимОрг")]
		public string Name
		{
			get => _nameField;
			set => _nameField = value;
		}

		/// <summary>
		/// Strings keep leading zeros; this class does no format or length check on ИННЮЛ or КПП.
		/// </summary>
		[XmlAttribute("ИННЮЛ")]
		public string Inn
		{
			get => иННЮЛField;
			set => иННЮЛField = value;
		}

		[XmlAttribute("КПП")]
		public string Kpp
		{
			get => кППField;
			set => кППField = value;
		}
	}
}
