/*
 * Read-only identifiers of one document within a flow, with its timestamp given as a string in a
 * property named DateTime.
 */
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComDocFlowDocument
	{
        string ExternalIdentifier { get; }

        string InternalId { get; }

        string ReglamentCode { get; }

        string TransactionCode { get; }

        string DateTime { get; }
	}
}
