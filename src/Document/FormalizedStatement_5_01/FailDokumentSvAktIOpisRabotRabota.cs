/*
 * Describes one Работа entry: an optional Описание child, string attributes Номер, НаимРабот,
 * НаимЕдИзм, ОКЕИ and ИнфПолСтр, and five decimal attributes. Each decimal has a matching
 * Specified flag, so every numeric attribute is optional and appears only when its flag is set to
 * true.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокументСвАктИОписРаботРабота")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentSvAktIOpisRabotRabota
    {
        private string _opisanie;
        private string _nomer;
        private string _naimrabot;
        private string _naimedizm;
        private string _okei;
        private decimal _cena;
        private bool _cenaspecified;
        private decimal _kolichestvo;
        private bool _kolichestvospecified;
        private decimal _sumbeznds;
        private bool _sumbezndsspecified;
        private decimal _sumnds;
        private bool _sumndsspecified;
        private decimal _sumuchnds;
        private bool _sumuchndsspecified;
        private string _infpolstr;

        /// <summary>
        /// Описание is the only child element. Everything else is an attribute, so a null Opisanie
        /// leaves the Работа element with attributes only.
        /// </summary>
        [XmlElement("Описание")]
        public string Opisanie { get => _opisanie; set => _opisanie = value; }

        [XmlAttribute("Номер")]
        public string Nomer { get => _nomer; set => _nomer = value; }

        [XmlAttribute("НаимРабот")]
        public string NaimRabot { get => _naimrabot; set => _naimrabot = value; }

        [XmlAttribute("НаимЕдИзм")]
        public string NaimEdIzm { get => _naimedizm; set => _naimedizm = value; }

        [XmlAttribute("ОКЕИ")]
        public string OKEI { get => _okei; set => _okei = value; }

        /// <summary>
        /// Setting Cena alone is not enough. For example, with CenaSpecified still false, Cena =
        /// 150.5m writes nothing; once the flag is true, it writes Цена="150.5".
        /// </summary>
        [XmlAttribute("Цена")]
        public decimal Cena { get => _cena; set => _cena = value; }

        /// <summary>
        /// When reading an entry without Цена, this flag stays false and Cena stays 0, which lets
        /// callers tell a missing value from an explicit zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaSpecified { get => _cenaspecified; set => _cenaspecified = value; }

        [XmlAttribute("Количество")]
        public decimal Kolichestvo { get => _kolichestvo; set => _kolichestvo = value; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KolichestvoSpecified { get => _kolichestvospecified; set => _kolichestvospecified = value; }

        /// <summary>
        /// XmlSerializer writes decimals in invariant form with a dot separator, whatever the
        /// current thread culture is.
        /// </summary>
        [XmlAttribute("СумБезНДС")]
        public decimal SumBezNDS { get => _sumbeznds; set => _sumbeznds = value; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumBezNDSSpecified { get => _sumbezndsspecified; set => _sumbezndsspecified = value; }

        [XmlAttribute("СумНДС")]
        public decimal SumNDS { get => _sumnds; set => _sumnds = value; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumNDSSpecified { get => _sumndsspecified; set => _sumndsspecified = value; }

        [XmlAttribute("СумУчНДС")]
        public decimal SumUchNDS { get => _sumuchnds; set => _sumuchnds = value; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumUchNDSSpecified { get => _sumuchndsspecified; set => _sumuchndsspecified = value; }

        [XmlAttribute("ИнфПолСтр")]
        public string InfPolStr { get => _infpolstr; set => _infpolstr = value; }
    }
}
