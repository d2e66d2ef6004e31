/*
 * Holds two string attributes, НаимБанк and БИК, on the СвБанк element. Neither is validated, and
 * a null value leaves out its attribute.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("УчастникТипБанкРеквСвБанк")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UchastnikTipBankRekvSvBank
    {
        private string _naimbank;
        private string _bik;

        [XmlAttribute("НаимБанк")]
        public string NaimBank { get => _naimbank; set => _naimbank = value; }

        [XmlAttribute("БИК")]
        public string BIK { get => _bik; set => _bik = value; }
    }
}
