/*
 * Models the СвАктИ element: Заголовок, the Исполнитель participant, repeated ОписРабот blocks,
 * Сдал and ИнфПол as children, then three attributes. Child elements are written in the order the
 * properties are declared, so reordering the properties reorders the XML.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокументСвАктИ")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentSvAktI
    {
        private string _zagolovok;
        private UchastnikTip _ispolnitel;
        private FailDokumentSvAktIOpisRabot[] _opisrabot;
        private FailDokumentSvAktISdal _sdal;
        private FailDokumentSvAktIInfPol _infpol;
        private FailDokumentSvAktINaimPervDok _naimpervdok;
        private string _nomakt;
        private string _dataakt;

        [XmlElement("Заголовок")]
        public string Zagolovok { get => _zagolovok; set => _zagolovok = value; }

        [XmlElement("Исполнитель")]
        public UchastnikTip Ispolnitel { get => _ispolnitel; set => _ispolnitel = value; }

        /// <summary>
        /// An array marked with XmlElement becomes repeated sibling ОписРабот elements with no
        /// wrapper. A null array writes none, and an array of two entries writes two elements.
        /// </summary>
        [XmlElement("ОписРабот")]
        public FailDokumentSvAktIOpisRabot[] OpisRabot { get => _opisrabot; set => _opisrabot = value; }

        [XmlElement("Сдал")]
        public FailDokumentSvAktISdal Sdal { get => _sdal; set => _sdal = value; }

        [XmlElement("ИнфПол")]
        public FailDokumentSvAktIInfPol InfPol { get => _infpol; set => _infpol = value; }

        /// <summary>
        /// Because NaimPervDok is written as an attribute, its type must serialize to plain text,
        /// such as an enum value.
        /// </summary>
        [XmlAttribute("НаимПервДок")]
        public FailDokumentSvAktINaimPervDok NaimPervDok { get => _naimpervdok; set => _naimpervdok = value; }

        [XmlAttribute("НомАкт")]
        public string NomAkt { get => _nomakt; set => _nomakt = value; }

        [XmlAttribute("ДатаАкт")]
        public string DataAkt { get => _dataakt; set => _dataakt = value; }
    }
}
