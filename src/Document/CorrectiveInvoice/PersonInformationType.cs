/*
 * One party with identity and address as child elements. CorrectiveInvoiceInfo uses it for both
 * СвПрод and СвПокуп.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("СвПродПокТип", Namespace = "", IsNullable = true)]
	public class PersonInformationType
	{
		private RegistrationInformation _registrationInformationField;

		private AddressType _addressField;

		/// <summary>
		/// Either member may be null; a null member leaves its element out.
		/// </summary>
		[XmlElement("ИдСв")]
		public RegistrationInformation RegistrationInformation
		{
			get => _registrationInformationField;
			set => _registrationInformationField = value;
		}

		/// <summary>
		/// The address form, foreign or Russian, is chosen inside AddressType by runtime type.
		/// </summary>
		[XmlElement("Адрес")]
		public AddressType Address
		{
			get => _addressField;
			set => _addressField = value;
		}
	}
}
