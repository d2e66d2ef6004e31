/*
 * Holds four string attributes, НаимОрг, ИННЮЛ, КПП and ОКОПФ, on the СвЮЛ element. The first two
 * share XML names with FailSvUchDokOborSvOEDOtpr, but the types are separate, so values have to be
 * copied between them explicitly.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{

    [System.Serializable]
    [XmlRoot("УчастникТипИдСвСвЮЛ")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UchastnikTipIdSvSvUL
    {
        private string _naimorg;
        private string _innul;
        private string _kpp;
        private string _okopf;

        [XmlAttribute("НаимОрг")]
        public string NaimOrg { get => _naimorg; set => _naimorg = value; }

        [XmlAttribute("ИННЮЛ")]
        public string INNUL { get => _innul; set => _innul = value; }

        [XmlAttribute("КПП")]
        public string KPP { get => _kpp; set => _kpp = value; }

        [XmlAttribute("ОКОПФ")]
        public string OKOPF { get => _okopf; set => _okopf = value; }
    }
}
