/*
 * Operator block with organisation name, ИННЮЛ and ИдЭДО as string attributes. The XmlRoot name
 * applies only when the type is serialized on its own; nested, it takes its parent's name,
 * СвОЭДОтпр.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute("ФайлСвУчДокОборСвОЭДОтпр")]
	public class EdxOperatorInformation
	{
		private string _nameField;

		private string _inn;

		private string _edxOperatorIdentifierField;

		[XmlAttribute("НаимОрг")]
		public string Name
		{
			get => _nameField;
			set => _nameField = value;
		}

		/// <summary>
		/// A string, so leading zeros are kept and no length check is done.
		/// </summary>
		[XmlAttribute("ИННЮЛ")]
		public string Inn
		{
			get => _inn;
			set => _inn = value;
		}

		[XmlAttribute("ИдЭДО")]
		public string EdxOperatorIdentifier
		{
			get => _edxOperatorIdentifierField;
			set => _edxOperatorIdentifierField = value;
		}
	}
}
