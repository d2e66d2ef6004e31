/*
 * Holds one signer element whose name depends on the runtime type of Item. A
 * FailDokumentPodpisantIP is written as ИП and a FailDokumentPodpisantUL as ЮЛ, and reading maps
 * those names back the same way.
 */
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.FormalizedStatement_5_01
{
    [System.Serializable]
    [XmlRoot("ФайлДокументПодписант")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FailDokumentPodpisant
    {
        private object _item;

        /// <summary>
        /// A value of any other type makes serialization throw InvalidOperationException, and a
        /// null Item writes no element.
        /// </summary>
        [XmlElement("ИП", typeof(FailDokumentPodpisantIP))]
        [XmlElement("ЮЛ", typeof(FailDokumentPodpisantUL))]
        public object Item { get => _item; set => _item = value; }
    }
}
