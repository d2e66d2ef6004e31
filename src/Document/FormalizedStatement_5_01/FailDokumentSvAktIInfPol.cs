/*
 * Holds two optional string attributes, ТекстИнф and ИдФайлИнфПол, on the ИнфПол element.
 * IdFailInfPol is only stored and written as text; nothing here resolves it.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокументСвАктИИнфПол")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentSvAktIInfPol
    {
        private string _tekstinf;
        private string _idfailinfpol;

        [XmlAttribute("ТекстИнф")]
        public string TekstInf { get => _tekstinf; set => _tekstinf = value; }

        [XmlAttribute("ИдФайлИнфПол")]
        public string IdFailInfPol { get => _idfailinfpol; set => _idfailinfpol = value; }
    }
}
