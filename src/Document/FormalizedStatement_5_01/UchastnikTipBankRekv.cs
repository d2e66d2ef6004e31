/*
 * Pairs one СвБанк child with a НомерСчета attribute. The attribute is kept as a string, so long
 * digit runs are not limited by a numeric type's range and keep their leading zeros.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{

    [System.Serializable]
    [XmlRoot("УчастникТипБанкРекв")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UchastnikTipBankRekv
    {
        private UchastnikTipBankRekvSvBank _svbank;
        private string _nomerscheta;

        [XmlElement("СвБанк")]
        public UchastnikTipBankRekvSvBank SvBank { get => _svbank; set => _svbank = value; }

        [XmlAttribute("НомерСчета")]
        public string NomerScheta { get => _nomerscheta; set => _nomerscheta = value; }
    }
}
