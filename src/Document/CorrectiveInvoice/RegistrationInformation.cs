/*
 * A party's identity as a choice between an individual, СвФЛ, and an organisation, СвЮЛ. The
 * runtime type placed in Item picks the element; any other type makes serialization throw.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute("СвПродПокТипИдСв")]
	public class RegistrationInformation
	{
		private object _item;

		[XmlElement("СвФЛ", typeof(PersonRegistrationInformation))]
		[XmlElement("СвЮЛ", typeof(OrganizationRegistrationInformation))]
		public object Item
		{
			get => _item;
			set => _item = value;
		}
	}
}
