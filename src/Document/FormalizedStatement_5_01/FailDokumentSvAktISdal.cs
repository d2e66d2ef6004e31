/*
 * Models the Сдал element: a ПодписьИсполн child built from DolzhLicoTip, a ДоверенИсполн child
 * built from DoverennostTip, and a ДатаИсполн string attribute. Each child is left out when its
 * property is null, and DataIspoln is written as given, without date parsing.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокументСвАктИСдал")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentSvAktISdal
    {
        private DolzhLicoTip _podpisispoln;
        private DoverennostTip _doverenispoln;
        private string _dataispoln;

        [XmlElement("ПодписьИсполн")]
        public DolzhLicoTip PodpisIspoln { get => _podpisispoln; set => _podpisispoln = value; }

        [XmlElement("ДоверенИсполн")]
        public DoverennostTip DoverenIspoln { get => _doverenispoln; set => _doverenispoln = value; }

        [XmlAttribute("ДатаИсполн")]
        public string DataIspoln { get => _dataispoln; set => _dataispoln = value; }
    }
}
