/*
 * Combines two nested parts, ВыданаКем and ВыданаКому, written as child elements, with НомДоверен
 * and ДатаДоверен written as attributes. Both attributes are plain strings, so XmlSerializer
 * neither parses nor checks them. Whatever text the caller supplies is written and read back
 * unchanged.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{

    [System.Serializable]
    [System.Xml.Serialization.XmlRootAttribute("ДоверенностьТип", Namespace = "", IsNullable = true)]
    public class DoverennostTip
    {
        private DoverennostTipVydanaKem _vydanakem;
        private DoverennostTipVydanaKomu _vydanakomu;
        private string _nomdoveren;
        private string _datadoveren;

        [XmlElement("ВыданаКем")]
        public DoverennostTipVydanaKem VydanaKem { get => _vydanakem; set => _vydanakem = value; }

        [XmlElement("ВыданаКому")]
        public DoverennostTipVydanaKomu VydanaKomu { get => _vydanakomu; set => _vydanakomu = value; }

        [XmlAttribute("НомДоверен")]
        public string NomDoveren { get => _nomdoveren; set => _nomdoveren = value; }

        [XmlAttribute("ДатаДоверен")]
        public string DataDoveren { get => _datadoveren; set => _datadoveren = value; }
    }
}
