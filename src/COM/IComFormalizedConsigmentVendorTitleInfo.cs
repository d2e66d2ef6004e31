/*
 * Four settable strings that reference another document by its file identifier, number, date and
 * combined date-time.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFormalizedConsigmentVendorTitleInfo
    {
        String DocumentFileIdentifier { get; set; }
        String Number { get; set; }
        String Date { get; set; }
        String DocumentDateTime { get; set; }
    }
}
