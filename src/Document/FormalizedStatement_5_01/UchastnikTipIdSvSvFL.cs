/*
 * Pairs an ФИОИП child, reusing FIOTip, with an ИННФЛ string attribute. Here the same FIOTip
 * attributes are written under a different element name than ФИО.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{

    [System.Serializable]
    [XmlRoot("УчастникТипИдСвСвФЛ")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UchastnikTipIdSvSvFL
    {
        private FIOTip _fioip;
        private string _innfl;

        [XmlElement("ФИОИП")]
        public FIOTip FIOIP { get => _fioip; set => _fioip = value; }

        [XmlAttribute("ИННФЛ")]
        public string INNFL { get => _innfl; set => _innfl = value; }
    }
}
