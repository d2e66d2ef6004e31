/*
 * Forms the nested ВыданаКем part of DoverennostTip: one optional ФИО element plus three string
 * attributes. Its XmlRoot name is used only when an instance is serialized on its own. Inside
 * DoverennostTip, the element name comes from the property's XmlElement.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ДоверенностьТипВыданаКем")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DoverennostTipVydanaKem
    {
        private FIOTip _fio;
        private string _naimorgkem;
        private string _dolzhnkem;
        private string _dopsvedkem;

        [XmlElement("ФИО")]
        public FIOTip FIO { get => _fio; set => _fio = value; }

        [XmlAttribute("НаимОргКем")]
        public string NaimOrgKem { get => _naimorgkem; set => _naimorgkem = value; }

        [XmlAttribute("ДолжнКем")]
        public string DolzhnKem { get => _dolzhnkem; set => _dolzhnkem = value; }

        [XmlAttribute("ДопСведКем")]
        public string DopSvedKem { get => _dopsvedkem; set => _dopsvedkem = value; }
    }
}
