/*
 * COM-visible view of a certificate, exposing its contents only as the Data string.
 */
namespace Jalmevo.Client.Api.COM.AccountInfo
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComCertificate
    {
        string Data { get; }
    }
}
