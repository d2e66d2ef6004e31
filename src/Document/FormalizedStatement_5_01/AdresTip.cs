/*
 * Groups three optional child elements: АдрРФ, АдрТекст and АдрИно. Nothing here makes them
 * exclusive, so every non-null one is written, in declaration order.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("АдресТип", Namespace = "", IsNullable = true)]
    public class AdresTip
    {
        private AdrRF1Tip _adrrf;
        private string _adrtekst;
        private AdrInoTip _adrino;

        [XmlElement("АдрРФ")]
        public AdrRF1Tip AdrRF { get => _adrrf; set => _adrrf = value; }

        /// <summary>
        /// Unlike the member of AdrInoTip with the same XML name, this text is a child element, not
        /// an attribute.
        /// </summary>
        [XmlElement("АдрТекст")]
        public string AdrTekst { get => _adrtekst; set => _adrtekst = value; }

        [XmlElement("АдрИно")]
        public AdrInoTip AdrIno { get => _adrino; set => _adrino = value; }
    }
}
