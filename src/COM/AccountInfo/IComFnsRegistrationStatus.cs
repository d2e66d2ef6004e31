/*
 * Read-only COM view of an account's registration state: a code, its description and the DateTime
 * it changed.
 */
namespace Jalmevo.Client.Api.COM.AccountInfo
{
    using System;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComFnsRegistrationStatus
    {
        DateTime ChangedDate { get; }

        string Code { get; }

        string Description { get; }
    }
}
