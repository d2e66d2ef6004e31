using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class AdditionalProductInfoType
	{
		private string korSchDebetField;

		private string korSchKreditField;

		[XmlAttribute("КорСчДебет")]
		public string KorSchDebet
		{
			get => korSchDebetField;
			set => korSchDebetField = value;
		}

		[XmlAttribute("КорСчКредит")]
		public string KorSchKredit
		{
			get => korSchKreditField;
			set => korSchKreditField = value;
		}
	}
}
