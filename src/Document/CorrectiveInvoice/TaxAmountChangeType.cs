/*
 * Tax difference: one decimal written as either СумУвел or СумУм, with the name picked by
 * ItemElementName.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlRootAttribute("РазнСумНалТип")]
	public class TaxAmountChangeType
	{
		/// <summary>
		/// A decimal with no Specified flag, so an element is always written, carrying 0 if never
		/// set.
		/// </summary>
		private decimal _item;

		private ItemChoiceType _itemElementName;

		/// <summary>
		/// XmlChoiceIdentifier ties Item to ItemElementName. On write the enum value picks the
		/// element name; on read it is set from the element found, so ItemChoiceType needs members
		/// matching these names.
		/// </summary>
		[XmlElement("СумУвел", typeof(decimal), Order = 0)]
		[XmlElement("СумУм", typeof(decimal), Order = 0)]
		[XmlChoiceIdentifier("ItemElementName")]
		public decimal Item
		{
			get => _item;
			set => _item = value;
		}

		[XmlElement(Order = 1)]
		[XmlIgnore]
		public ItemChoiceType ItemElementName
		{
			get => _itemElementName;
			set => _itemElementName = value;
		}
	}
}
