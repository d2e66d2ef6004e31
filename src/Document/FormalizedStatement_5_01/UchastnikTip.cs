/*
 * Combines ИдСв, Адрес, Контакт and БанкРекв child elements, written in that order, with an ОКПО
 * attribute. Each child comes from its own type and is left out when null, so an instance with
 * only IdSv set writes a single child.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("УчастникТип", Namespace = "", IsNullable = true)]
    public class UchastnikTip
    {
        private UchastnikTipIdSv _idsv;
        private AdresTip _adres;
        private KontaktTip _kontakt;
        private UchastnikTipBankRekv _bankrekv;
        private string _okpo;

        [XmlElement("ИдСв")]
        public UchastnikTipIdSv IdSv { get => _idsv; set => _idsv = value; }

        [XmlElement("Адрес")]
        public AdresTip Adres { get => _adres; set => _adres = value; }

        [XmlElement("Контакт")]
        public KontaktTip Kontakt { get => _kontakt; set => _kontakt = value; }

        [XmlElement("БанкРекв")]
        public UchastnikTipBankRekv BankRekv { get => _bankrekv; set => _bankrekv = value; }

        [XmlAttribute("ОКПО")]
        public string OKPO { get => _okpo; set => _okpo = value; }
    }
}
