/*
 * Holds one address as a choice between two element forms.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("АдресТип", Namespace = "", IsNullable = true)]
	public class AddressType
	{
		private object _item;

		/// <summary>
		/// The runtime type of Item picks the element name, so Item must be a ForeignAddressType or
		/// a RussianAddressType. Any other type makes XmlSerializer throw.
		/// </summary>
		[XmlElement("АдрИно", typeof(ForeignAddressType))]
		[XmlElement("АдрРФ", typeof(RussianAddressType))]
		public object Item
		{
			get => _item;
			set => _item = value;
		}
	}
}
