/*
 * Has the same shape as DoverennostTipVydanaKem, but with two attributes, Должн and ДопСведКому,
 * instead of three. It also reuses FIOTip for its ФИО child, so both parts write the same ФИО
 * attributes.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ДоверенностьТипВыданаКому")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DoverennostTipVydanaKomu
    {
        private FIOTip _fio;
        private string _dolzhn;
        private string _dopsvedkomu;

        [XmlElement("ФИО")]
        public FIOTip FIO { get => _fio; set => _fio = value; }

        [XmlAttribute("Должн")]
        public string Dolzhn { get => _dolzhn; set => _dolzhn = value; }

        [XmlAttribute("ДопСведКому")]
        public string DopSvedKomu { get => _dopsvedkomu; set => _dopsvedkomu = value; }
    }
}
