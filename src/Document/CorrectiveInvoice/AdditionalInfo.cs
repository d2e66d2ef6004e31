/*
 * Maps one element that holds a list of text rows, each written as its own ТекстИнф element, and
 * an Идентиф attribute. A null array writes no rows.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class AdditionalInfo
	{
		private AdditionalInformationCorrectionRow[] _textInf;

		private string _idfailinfpol;

		[XmlElement("ТекстИнф")]
		public AdditionalInformationCorrectionRow[] TextInf
		{
			get => _textInf;
			set => _textInf = value;
		}

		[XmlAttribute("Идентиф")]
		public string FileIdentifier
		{
			get => _idfailinfpol;
			set => _idfailinfpol = value;
		}
	}
}
