/*
 * Participants block. It holds two identifiers, ИдОтпр and ИдПок, as attributes and nests the
 * operator details as its single child element. Nested in the file it is written as СвУчДокОбор,
 * not under its XmlRoot name.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute("ФайлСвУчДокОбор")]
	public class EdxParticipantsInformation
	{
		private EdxOperatorInformation _edxOperatorInformationField;

		private string _sellerIdentifierField;

		private string _customerIdentifierField;

		/// <summary>
		/// The only child element. A null value omits it, leaving just the attributes.
		/// </summary>
		[XmlElement("СвОЭДОтпр", Order = 0)]
		public EdxOperatorInformation EdxOperatorInformation
		{
			get => _edxOperatorInformationField;
			set => _edxOperatorInformationField = value;
		}

		/// <summary>
		/// A null identifier writes no attribute.
		/// </summary>
		[XmlAttribute("ИдОтпр")]
		public string SellerIdentifier
		{
			get => _sellerIdentifierField;
			set => _sellerIdentifierField = value;
		}

		[XmlAttribute("ИдПок")]
		public string CustomerIdentifier
		{
			get => _customerIdentifierField;
			set => _customerIdentifierField = value;
		}
	}
}
