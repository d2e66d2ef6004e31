/*
 * Holds two optional string attributes, Тлф and Факс. Either is dropped from the output when null,
 * and because the values are kept as text, symbols and leading zeros survive.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("КонтактТип", Namespace = "", IsNullable = true)]
    public class KontaktTip
    {
        private string _tlf;
        private string _faks;

        [XmlAttribute("Тлф")]
        public string Tlf { get => _tlf; set => _tlf = value; }

        [XmlAttribute("Факс")]
        public string Faks { get => _faks; set => _faks = value; }
    }
}
