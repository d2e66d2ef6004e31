/*
 * Models one ОписРабот block: repeated Работа elements, two string attributes and three decimal
 * attributes. Nothing here derives any decimal from the Rabota entries. The caller sets each one,
 * and no check ties them to the lines.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокументСвАктИОписРабот")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentSvAktIOpisRabot
    {
        private FailDokumentSvAktIOpisRabotRabota[] _rabota;
        private string _nachrabot;
        private string _konrabot;
        private decimal _sumbezndsit;
        private bool _sumbezndsitspecified;
        private decimal _sumndsit;
        private bool _sumndsitspecified;
        private decimal _sumuchndsit;

        [XmlElement("Работа")]
        public FailDokumentSvAktIOpisRabotRabota[] Rabota { get => _rabota; set => _rabota = value; }

        [XmlAttribute("НачРабот")]
        public string NachRabot { get => _nachrabot; set => _nachrabot = value; }

        [XmlAttribute("КонРабот")]
        public string KonRabot { get => _konrabot; set => _konrabot = value; }

        [XmlAttribute("СумБезНДСИт")]
        public decimal SumBezNDSIt { get => _sumbezndsit; set => _sumbezndsit = value; }

        /// <summary>
        /// XmlSerializer treats this flag as the switch for СумБезНДСИт. While it is false, the
        /// attribute is left out on write, and reading sets it to true when the attribute is
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumBezNDSItSpecified { get => _sumbezndsitspecified; set => _sumbezndsitspecified = value; }

        [XmlAttribute("СумНДСИт")]
        public decimal SumNDSIt { get => _sumndsit; set => _sumndsit = value; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumNDSItSpecified { get => _sumndsitspecified; set => _sumndsitspecified = value; }

        /// <summary>
        /// No Specified flag pairs with this value, so the attribute is always written; if left
        /// unset, it appears as СумУчНДСИт="0".
        /// </summary>
        [XmlAttribute("СумУчНДСИт")]
        public decimal SumUchNDSIt { get => _sumuchndsit; set => _sumuchndsit = value; }
    }
}
