/*
 * COM view of total amounts with and without tax and the tax amount, all decimals, with a HasNDS
 * flag alongside them.
 */
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// СвСтД
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComTotalDifference
    {
        decimal TotalAmountExcludingTaxes { get; set; }

        decimal TaxAmount { get; set; }

        bool HasNDS { get; set; }

        decimal TotalAmountIncludingTaxes { get; set; }
    }
}
