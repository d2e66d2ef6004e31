/*
 * Holds an invoice's payment totals for XmlSerializer: a nested total-tax element and two decimal
 * attributes, one of them optional through a paired flag. Nothing here computes or checks the
 * totals; the serializer reads and writes the properties directly.
 */
namespace Jalmevo.Client.Api.Document.Invoice_5_01
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("ФайлДокументТаблСчФактВсегоОпл")]
    public partial class PaymentDetails {
        
        /// <summary>
        /// Written as the СумНалВсего child element; if it is left null, the element is omitted.
        /// </summary>
        private TaxAmountType _totaltaxes;
        private decimal _totalamountexcludingtaxes;
        /// <summary>
        /// Follows the XmlSerializer Specified convention: the amount excluding taxes is written
        /// only while this is true, and reading sets it to true when the attribute is present.
        /// </summary>
        private bool _totalamountexcludingtaxesspecified;
        /// <summary>
        /// Has no matching flag, so it is always written, as 0 if it was never set.
        /// </summary>
        private decimal _totalamountincludingtaxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СумНалВсего")]
        public TaxAmountType TotalTaxes {
            get {
                return _totaltaxes;
            }
            set {
                _totaltaxes = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовБезНДСВсего")]
        public decimal TotalAmountExcludingTaxes {
            get {
                return _totalamountexcludingtaxes;
            }
            set {
                _totalamountexcludingtaxes = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СтТовБезНДСВсегоSpecified")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmountExcludingTaxesSpecified {
            get {
                return _totalamountexcludingtaxesspecified;
            }
            set {
                _totalamountexcludingtaxesspecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("СтТовУчНалВсего")]
        public decimal TotalAmountIncludingTaxes {
            get {
                return _totalamountincludingtaxes;
            }
            set {
                _totalamountincludingtaxes = value;
            }
        }
    }
}
