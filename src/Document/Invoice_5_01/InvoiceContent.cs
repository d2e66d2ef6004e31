/*
 * Maps the goods table as one entry per line item plus an overall payment block. Each line carries
 * its name, unit code, quantity, price and amounts as attributes. Excise, tax rate and tax amount
 * are nested elements, along with repeated origin-country and customs-declaration numbers.
 * Quantity, price and the amount without tax can be left out through their Specified flags.
 */
using System;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФакт")]
    public class InvoiceContent
    {
        /// <summary>
        /// Written as one element per entry, in array order; TableRowNumber on each entry comes
        /// from the caller and is not checked against the entry's position.
        /// </summary>
        [XmlElement("СведТов")]
        public Product[] Products { get; set; }
        [XmlElement("ВсегоОпл")]
        public PaymentDetails PaymentDetails { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактСведТов")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Product
    {
        [XmlElement("Акциз")]
        public ExciseTaxAmountType ExciseTax { get; set; }
        [XmlElement("НалСт")]
        public TaxRate TaxRate { get; set; }
        [XmlElement("СумНал")]
        public TaxAmountType TaxAmount { get; set; }
        /// <summary>
        /// Repeated elements with no wrapper and none when null, so a row may list any number of
        /// values.
        /// </summary>
        [XmlElement("КодПроисх")]
        public string[] CountryCode { get; set; }
        [XmlElement("НомерТД")]
        public string[] CustomDeclarationNumber { get; set; }
        [XmlAttribute("НомСтр", DataType = "integer")]
        public string TableRowNumber { get; set; }
        [XmlAttribute("НаимТов")]
        public string Name { get; set; }
        [XmlAttribute("ОКЕИ_Тов")]
        public string UnitCode { get; set; }
        [XmlAttribute("КолТов")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// Quantity is written only while this is true, and reading sets it when the attribute is
        /// present; leaving it false drops the quantity even when Quantity is nonzero.
        /// </summary>
        [XmlElement("КолТовSpecified")]
        [XmlIgnore]
        public bool QuantitySpecified { get; set; }
        [XmlAttribute("ЦенаТов")]
        public decimal UnitRate { get; set; }
        [XmlElement("ЦенаТовSpecified")]
        [XmlIgnore]
        public bool UnitRateSpecified { get; set; }
        [XmlAttribute("СтТовБезНДС")]
        public decimal TotalAmountExcludingTaxes { get; set; }
        [XmlElement("СтТовБезНДСSpecified")]
        [XmlIgnore]
        public bool TotalAmountExcludingTaxesSpecified { get; set; }
        /// <summary>
        /// Has no Specified flag, so this total is always written, as 0 when unset; decimals are
        /// written in invariant form, for example 1234.50m becomes "1234.50".
        /// </summary>
        [XmlAttribute("СтТовУчНал")]
        public decimal TotalAmountIncludingTaxes { get; set; }
        [XmlAttribute("ИнфПолСтр")]
        public string AdditionalInformation { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("ФайлДокументТаблСчФактСведТовНалСт")]
    public class TaxRate
    {
        [XmlAttribute("НалСтВел")]
        public TaxRateEnum TaxRateValue { get; set; }
        [XmlAttribute("НалСтТип")]
        public TaxRateTypeEnum TaxRateType { get; set; }
    }
}
