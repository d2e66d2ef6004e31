using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Amounts allow 17 digits in total with 2 fractional, so the widest is 999999999999999.99.
    /// Weights allow 12 digits with 3 fractional, for example 123456789.123. Quantity is an integer
    /// string of at most 12 digits.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ConsigmentTableResultString : ComObjectSafety
    {
        /// <summary>
        /// Графа 26 – Количество, всего по накладной
        /// </summary>
        [ValidateIntegerTypeAndLength(MaxLength = 12)]
        public string Quantity { get; set; }

        /// <summary>
        /// Графа 12 - Стоимость товаров (работ, услуг), имущественных прав без налога - всего по накладной
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "\"Сумма без учета НДС - всего по накладной\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Сумма без учета НДС - всего по накладной\"")]
        public string TotalAmountExcludingTaxes { get; set; }

        /// <summary>
        /// Графа 8 - Сумма налога, предъявляемая покупателю - всего по накладной
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "\"Сумма НДС - всего по накладной\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Сумма НДС - всего по накладной\"")]
        public string TaxAmount { get; set; }

        /// <summary>
        /// Unlike the other totals this one is a decimal, so 0 is a real value. The Specified flag
        /// separates an assigned 0 from a never-assigned one.
        /// </summary>
        decimal _totalAmountIncludingTaxes;

        /// <summary>
        /// Графа 9 - Стоимость товаров (работ, услуг), имущественных прав с налогом - всего по накладной
        /// </summary>
        [ValidateDecimalTotallDigits(17, PropertyName = "\"Сумма с учетом НДС - всего по накладной\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"Сумма с учетом НДС - всего по накладной\"")]
        public decimal TotalAmountIncludingTaxes 
        {
            get { return _totalAmountIncludingTaxes; }
            set 
            { 
                _totalAmountIncludingTaxes = value;
                // The flag is set on every assignment, including 0, and nothing in this class
                // clears it.
                TotalAmountIncludingTaxesSpecified = true;
            }
        }

        /// <summary>
        /// Internal, so it is hidden from the dual COM interface and from outside callers; it
        /// changes only through the setter above.
        /// </summary>
        internal bool TotalAmountIncludingTaxesSpecified { get; set; }

        /// <summary>
        /// Графа 6 - Масса груза (брутто), кгм - всего по накладной
        /// </summary>
        [ValidateDecimalFractionDigits(3, PropertyName = "\"Масса брутто - всего по накладной\"")]
        [ValidateDecimalTotallDigits(12, PropertyName = "\"Масса брутто - всего по накладной\"")]
        public string Brutto { get; set; }

        /// <summary>
        /// Графа 7 - Масса груза (нетто) - всего по накладной
        /// </summary>
        [ValidateDecimalFractionDigits(3, PropertyName = "\"Количество (масса нетто) - всего по накладной\"")]
        [ValidateDecimalTotallDigits(12, PropertyName = "\"Количество (масса нетто) - всего по накладной\"")]
        public string Netto { get; set; }
    }
}
