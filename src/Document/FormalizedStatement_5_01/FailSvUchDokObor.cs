/*
 * Models the СвУчДокОбор element: one СвОЭДОтпр child and two string attributes, ИдОтпр and ИдПок.
 * FormalizedStatement declares this property before Документ, which puts it first in the output,
 * and the identifiers pass through unchanged.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    /// <summary>
    ///     Fail SvUchDokObor
    /// </summary>
    [System.Serializable]
    [XmlRoot("ФайлСвУчДокОбор")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailSvUchDokObor
    {
        private FailSvUchDokOborSvOEDOtpr _svoedotpr;
        private string _idotpr;
        private string _idpok;

        [XmlElement("СвОЭДОтпр")]
        public FailSvUchDokOborSvOEDOtpr SvOEDOtpr { get => _svoedotpr; set => _svoedotpr = value; }

        [XmlAttribute("ИдОтпр")]
        public string IdOtpr { get => _idotpr; set => _idotpr = value; }

        [XmlAttribute("ИдПок")]
        public string IdPok { get => _idpok; set => _idpok = value; }
    }
}
