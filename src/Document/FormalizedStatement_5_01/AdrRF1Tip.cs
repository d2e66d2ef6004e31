/*
 * Holds nine string properties that XmlSerializer writes as attributes of a single element, so the
 * record has no child elements. Values are stored and written as given. Nothing here checks their
 * length or format, or whether any of them is present, and a null property simply drops its
 * attribute.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("АдрРФ1Тип", Namespace = "", IsNullable = true)]
    public class AdrRF1Tip
    {
        private string _indeks;
        private string _kodregion;
        private string _raion;
        private string _gorod;
        private string _naselpunkt;
        private string _ulica;
        private string _dom;
        private string _korpus;
        private string _kvart;

        /// <summary>
        /// Kept as a string, so leading zeros in a value such as "012345" survive a round trip; a
        /// numeric type would lose them.
        /// </summary>
        [XmlAttribute("Индекс")]
        public string Indeks { get => _indeks; set => _indeks = value; }

        [XmlAttribute("КодРегион")]
        public string KodRegion { get => _kodregion; set => _kodregion = value; }

        [XmlAttribute("Район")]
        public string Raion { get => _raion; set => _raion = value; }

        [XmlAttribute("Город")]
        public string Gorod { get => _gorod; set => _gorod = value; }

        [XmlAttribute("НаселПункт")]
        public string NaselPunkt { get => _naselpunkt; set => _naselpunkt = value; }

        [XmlAttribute("Улица")]
        public string Ulica { get => _ulica; set => _ulica = value; }

        [XmlAttribute("Дом")]
        public string Dom { get => _dom; set => _dom = value; }

        [XmlAttribute("Корпус")]
        public string Korpus { get => _korpus; set => _korpus = value; }

        [XmlAttribute("Кварт")]
        public string Kvart { get => _kvart; set => _kvart = value; }
    }
}
