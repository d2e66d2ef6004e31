/*
 * Models the Документ element: two child elements, СвАктИ and Подписант, followed by three
 * attributes. DataDok and VremDok are raw strings, so no date or time parsing happens on write or
 * read.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокумент")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokument
    {
        private FailDokumentSvAktI _svakti;
        private FailDokumentPodpisant _podpisant;
        private FailDokumentKND _knd;
        private string _datadok;
        private string _vremdok;

        [XmlElement("СвАктИ")]
        public FailDokumentSvAktI SvAktI { get => _svakti; set => _svakti = value; }

        [XmlElement("Подписант")]
        public FailDokumentPodpisant Podpisant { get => _podpisant; set => _podpisant = value; }

        /// <summary>
        /// Because KND is written as an attribute, its type must serialize to plain text.
        /// XmlSerializer checks this when it builds the serializer, not when a value is set.
        /// </summary>
        [XmlAttribute("КНД")]
        public FailDokumentKND KND { get => _knd; set => _knd = value; }

        [XmlAttribute("ДатаДок")]
        public string DataDok { get => _datadok; set => _datadok = value; }

        [XmlAttribute("ВремДок")]
        public string VremDok { get => _vremdok; set => _vremdok = value; }
    }
}
