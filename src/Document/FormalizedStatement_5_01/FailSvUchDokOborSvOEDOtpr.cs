/*
 * Holds three string attributes, НаимОрг, ИННЮЛ and ИдЭДО, on the СвОЭДОтпр element. INNUL is a
 * string, so leading zeros are kept, and no length or checksum check is done here.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлСвУчДокОборСвОЭДОтпр")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailSvUchDokOborSvOEDOtpr
    {
        private string _naimorg;
        private string _innul;
        private string _idedo;

        [XmlAttribute("НаимОрг")]
        public string NaimOrg { get => _naimorg; set => _naimorg = value; }

        [XmlAttribute("ИННЮЛ")]
        public string INNUL { get => _innul; set => _innul = value; }

        [XmlAttribute("ИдЭДО")]
        public string IdEDO { get => _idedo; set => _idedo = value; }
    }
}
