/*
 * Holds one corrected field as strings: its initial and corrected values plus increase and
 * decrease amounts.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComCorrectedItem
    {
        String InitialValue { get; set; }

        String CorrectedValue { get; set; }

        String TotalIncrease { get; set; }

        String TotalDecrease { get; set; }
    }
}
