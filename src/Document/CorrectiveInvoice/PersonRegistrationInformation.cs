/*
 * Individual's identity: the name nested as ФИОИП and ИННФЛ as an attribute. It is written as СвФЛ
 * when placed in RegistrationInformation.Item.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute("СвПродПокТипИдСвСвФЛ")]
	public class PersonRegistrationInformation
	{
		private NameType _name;

		private string _inn;

		[XmlElement("ФИОИП")]
		public NameType Name
		{
			get => _name;
			set => _name = value;
		}

		/// <summary>
		/// A string, so leading zeros are kept.
		/// </summary>
		[XmlAttribute("ИННФЛ")]
		public string Inn
		{
			get => _inn;
			set => _inn = value;
		}
	}
}
