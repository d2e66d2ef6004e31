/*
 * Maps two optional XML attributes, КодСтр and АдрТекст, to string properties. XmlSerializer
 * leaves out an attribute whose property is null and writes any other value as given.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{

    [System.Serializable]
    [XmlRoot("АдрИноТип", Namespace = "", IsNullable = true)]
    public class AdrInoTip
    {
        private string _kodstr;
        private string _adrtekst;

        [XmlAttribute("КодСтр")]
        public string KodStr { get => _kodstr; set => _kodstr = value; }

        [XmlAttribute("АдрТекст")]
        public string AdrTekst { get => _adrtekst; set => _adrtekst = value; }
    }
}
