/*
 * COM view of a print result: a HasContent flag and the print form bytes.
 */
namespace Jalmevo.Client.Api.COM
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPrintResult
    {
        bool HasContent { get; }

        byte[] PrintFormContent { get; }
    }
}
