/*
 * Read-only COM view of a signature as its raw Body bytes.
 */
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComSignature
    {
        byte[] Body { get; }
    }
}
