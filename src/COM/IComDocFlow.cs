/*
 * Read-only view of a document flow: its id, its status and the time that status changed, any
 * error type and description, and its documents.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComDocFlow
	{
		String Id { get; }

        String Status { get; }

        DateTime StatusChangeDateTime { get; }

        String ErrorType { get; }

        String ErrorDescription { get; }

        ComListWrapper Documents { get; }
	}
}
