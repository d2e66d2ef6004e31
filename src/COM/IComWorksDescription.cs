/*
 * COM view of a set of works with an optional start and end date and totals; the works come as a
 * get-only ComListWrapper.
 */
using System.Runtime.InteropServices;
using System;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// Аналогично struct WorkType
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComWorksDescription
    {
        ComListWrapper Works { get; }

        DateTime? StartDate { get; set; }

        DateTime? EndDate { get; set; }

        /// <summary>
        /// Both string totals declare 17 total and 2 fraction digits without a property name. The
        /// required total with tax, below, is a decimal under the same limits.
        /// </summary>
        [ValidateDecimalTotallDigits(17)]
        [ValidateDecimalFractionDigits(2)]
        string TotalAmountExcludingTaxes { get; set; }

        [ValidateDecimalTotallDigits(17)]
        [ValidateDecimalFractionDigits(2)]
        string TotalTaxAmount { get; set; }

        [Required("\"Сумма с учетом НДС - итого\"")]
        [ValidateDecimalTotallDigits(17)]
        [ValidateDecimalFractionDigits(2)]
        decimal TotalAmountIncludingTaxes { get; set; }
    }
}
