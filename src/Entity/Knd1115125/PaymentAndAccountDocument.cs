/*
 * Holds one payment-and-settlement document reference (number, date and amount) for both .NET code
 * and COM callers. The validation attributes state the rules: the number is required with 1 to 30
 * characters, the date is required, and the sum has at most 19 digits with 2 after the point. COM
 * reads and writes the date as a string, and that string is converted to and from the same
 * nullable Date property.
 */
using System;
using Jalmevo.Client.Api.COM;
using Jalmevo.Client.Api.Converters;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115125
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IComPaymentAndAccountDocument))]
    public class PaymentAndAccountDocument : ComObjectSafety, IComPaymentAndAccountDocument
    {
        #region Single

        /// <summary>
        /// Номер платежно-расчетного документа
        /// </summary>
        [Required("\"Номер платежно-расчетного документа\"")]
        [RequiredLength(MinLength = 1, MaxLength = 30, PropertyName = "Номер платежно-расчетного документа")]
        public string Number { get; set; }

        /// <summary>
        /// Дата составления платежно-расчетного документа
        /// </summary>
        [Required("\"Дата составления платежно-расчетного документа\"")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// COM sees Date as day.month.four-digit-year text, and a string written here is parsed
        /// back into Date.
        /// </summary>
        string IComPaymentAndAccountDocument.Date
        {
            get{ return GenericConverter.ToString(Date, "dd.MM.yyyy"); }
            set { Date = GenericConverter.FromString<DateTime>(value); }
        }

        /// <summary>
        /// Сумма
        /// </summary>
        [ValidateDecimalTotallDigits(19, PropertyName = "\"СуммаПРД\"")]
        [ValidateDecimalFractionDigits(2, PropertyName = "\"СуммаПРД\"")]
        public Decimal? Summa { get; set; }

        /// <summary>
        /// Stored separately from Summa, and nothing in this class checks the two together.
        /// </summary>
        public bool DefSumma { get; set; }

        #endregion
    }
}
