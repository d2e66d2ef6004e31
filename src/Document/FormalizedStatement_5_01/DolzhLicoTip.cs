/*
 * Pairs an optional ФИО child element, built from FIOTip, with a Должность attribute. A null FIO
 * leaves out the element, while the attribute is still written if set.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{

    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute("ДолжЛицоТип", Namespace = "", IsNullable = true)]
    public class DolzhLicoTip
    {
        private FIOTip _fio;
        private string _dolzhnost;

        [XmlElement("ФИО")]
        public FIOTip FIO { get => _fio; set => _fio = value; }

        [XmlAttribute("Должность")]
        public string Dolzhnost { get => _dolzhnost; set => _dolzhnost = value; }
    }
}
