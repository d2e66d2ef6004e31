/*
 * Holds document-wide totals: a nested tax-amount element and two decimal totals written as
 * attributes, one of which can be left out.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalmevo.Client.Api.Document.CorrectiveInvoice
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class TotalVariance
    {
        [XmlElement("СумНал", Order = 0)]
        public TaxAmountType TaxAmount { get; set; }
        [XmlAttribute("СтТовБезНДСВсего")]
        public decimal TotalVarianceWithoutTaxes { get; set; }
        /// <summary>
        /// Follows the XmlSerializer Specified convention: while this is false, the total without
        /// taxes is not written, and reading sets it true when the attribute is present. The
        /// with-taxes total has no such flag, so it is always written, as 0 if unset.
        /// </summary>
        [XmlIgnore]
        public bool TotalVarianceWithoutTaxesSpecified { get; set; }
        [XmlAttribute("СтТовУчНалВсего")]
        public decimal TotalVarianceWithTaxes { get; set; }
    }
}
