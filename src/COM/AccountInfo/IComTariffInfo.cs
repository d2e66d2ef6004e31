/*
 * Read-only COM view of one tariff: identifier, code, start and end dates, and its counters
 * wrapped in a ComListWrapper for COM callers.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM.AccountInfo
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComTariffInfo
    {
        string TariffId { get; }
        string TariffCode { get; }
        DateTime DateStart { get; }
        DateTime DateEnd { get; }
        ComListWrapper CounterInfos { get; }
    }
}
