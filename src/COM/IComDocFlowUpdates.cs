/*
 * Read-only batch of flow updates, with the request time, a string timestamp of the last event and
 * an IsLast flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComDocFlowUpdates
	{
        ComListWrapper Updates { get; }

        DateTime RequestDateTime { get; }

        String LastEventTimeStamp { get; }

        Boolean IsLast { get; }
	}
}
