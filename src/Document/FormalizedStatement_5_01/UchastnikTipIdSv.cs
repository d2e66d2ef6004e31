/*
 * Holds two child elements, СвЮЛ and СвФЛ. Nothing here makes them mutually exclusive, so setting
 * both writes both, with СвЮЛ first.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("УчастникТипИдСв")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UchastnikTipIdSv
    {
        private UchastnikTipIdSvSvUL _svul;
        private UchastnikTipIdSvSvFL _svfl;

        [XmlElement("СвЮЛ")]
        public UchastnikTipIdSvSvUL SvUL { get => _svul; set => _svul = value; }

        [XmlElement("СвФЛ")]
        public UchastnikTipIdSvSvFL SvFL { get => _svfl; set => _svfl = value; }
    }
}
