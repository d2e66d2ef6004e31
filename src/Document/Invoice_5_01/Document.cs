/*
 * Lays out the main body of an invoice: a header block, the goods table, the signer, and an
 * attribute on the body element. The header gathers an optional correction reference, seller and
 * buyer details, shipper and consignee, and any number of payment-document references. It also
 * holds additional-information text with a file identifier, plus the invoice number, date and
 * currency code. Every date, number and code is kept as a string, so these classes perform no
 * format checks.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокумент")]
    public class Document
    {
        [XmlElement("СвСчФакт")]
        public InvoiceDescription Description { get; set; }
        [XmlElement("ТаблСчФакт")]
        public InvoiceContent Content { get; set; }
        [XmlElement("Подписант")]
        public Signer Signer { get; set; }
        [XmlAttribute("КНД")]
        public Knd Knd { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФакт")]
    public class InvoiceDescription
    {
        /// <summary>
        /// When null, no correction element is written; when set, its number and date travel as
        /// plain strings.
        /// </summary>
        [XmlElement("ИспрСчФ")]
        public Correction Correction { get; set; }
        [XmlElement("СвПрод")]
        public PersonInformationType Seller { get; set; }
        /// <summary>
        /// Item is either full shipper details or the other listed type, chosen by runtime type; a
        /// Consignor with a null Item writes an empty element.
        /// </summary>
        [XmlElement("ГрузОт")]
        public Consignor Consignor { get; set; }
        [XmlElement("ГрузПолуч")]
        public ConsigInformation Consignee { get; set; }
        /// <summary>
        /// Each array entry becomes its own repeated element directly under the header, in array
        /// order, and a null array writes none.
        /// </summary>
        [XmlElement("СвПРД")]
        public BillingInformation[] BillingInformation { get; set; }
        [XmlElement("СвПокуп")]
        public PersonInformationType Customer { get; set; }
        [XmlElement("ИнфПол")]
        public AdditionalInformation AdditionalInformation { get; set; }
        /// <summary>
        /// Number, date and currency code are raw strings: whatever text the caller sets is written
        /// unchanged, and reading accepts any text.
        /// </summary>
        [XmlAttribute("НомерСчФ")]
        public string InvoiceNumber { get; set; }
        [XmlAttribute("ДатаСчФ")]
        public string InvoiceDate { get; set; }
        [XmlAttribute("КодОКВ")]
        public string CurrencyCode { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактИспрСчФ")]
    public class Correction
    {
        [XmlAttribute("НомИспрСчФ")]
        public string CorrectionNumber { get; set; }
        [XmlAttribute("ДатаИспрСчФ")]
        public string CorrectionDate { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактГрузОт")]
    public class Consignor
    {
        [XmlElement("ГрузОтпр", typeof(ConsigInformation))]
        [XmlElement("ОнЖе", typeof(HimSelf))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактСвПРД")]
    public class BillingInformation
    {
        [XmlAttribute("НомерПРД")]
        public string BillingNumber { get; set; }
        [XmlAttribute("ДатаПРД")]
        public string BillingDate { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументСвСчФактИнфПол")]
    public class AdditionalInformation
    {
        [XmlAttribute("ТекстИнф")]
        public string Text { get; set; }
        [XmlAttribute("ИдФайлИнфПол")]
        public string FileIdentifier { get; set; }
    }
}
