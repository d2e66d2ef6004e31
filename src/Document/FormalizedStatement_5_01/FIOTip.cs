/*
 * Holds three string attributes, Фамилия, Имя and Отчество, and is reused as the ФИО or ФИОИП
 * element by several types. Any of them can be null, which drops that attribute; for example, an
 * unset Отчество leaves only two attributes on the element.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФИОТип", Namespace = "", IsNullable = true)]
    public class FIOTip
    {
        private string _familiya;
        private string _imya;
        private string _otchestvo;

        [XmlAttribute("Фамилия")]
        public string Familiya { get => _familiya; set => _familiya = value; }

        [XmlAttribute("Имя")]
        public string Imya { get => _imya; set => _imya = value; }

        [XmlAttribute("Отчество")]
        public string Otchestvo { get => _otchestvo; set => _otchestvo = value; }
    }
}
