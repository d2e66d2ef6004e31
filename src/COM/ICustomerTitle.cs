/*
 * COM view exposing only which DocumentType a customer title has.
 */
using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.COM
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomerTitle
    {
        DocumentType DocumentType { get; }
    }
}
