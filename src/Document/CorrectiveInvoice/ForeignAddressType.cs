/*
 * Foreign address with country code and free-text address as string attributes. It is written as
 * АдрИно when placed in AddressType.Item.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("АдрИноТип", Namespace = "", IsNullable = true)]
	public class ForeignAddressType
	{

		private string _countryCodeField;

		private string _addressField;

		[XmlAttribute("КодСтр")]
		public string CountryCode
		{
			get => _countryCodeField;
			set => _countryCodeField = value;
		}

		/// <summary>
		/// Free text with no length or format check here; null omits the attribute.
		/// </summary>
		[XmlAttribute("АдрТекст")]
		public string Address
		{
			get => _addressField;
			set => _addressField = value;
		}
	}
}
