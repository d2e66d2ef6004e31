/*
 * Works description in which the period dates and all totals are strings, and only the total with
 * tax is marked Required.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.COM
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFormalizedStatementWorksDescription
    {
        ComListWrapper Works { get; }
        string StartDate { get; set; }

        string EndDate { get; set; }

        string TotalAmountExcludingTaxes { get; set; }

        string TotalTaxAmount { get; set; }

        [Required("\"Сумма с учетом НДС - итого\"")]
        string TotalAmountIncludingTaxes { get; set; }
    }
}
