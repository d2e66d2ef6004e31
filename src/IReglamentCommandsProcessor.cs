/*
 * Internal contract that turns a ReglamentCommands batch into a sequence of
 * ReglamentCommandResultBase results.
 */
using Jalmevo.Api.ClientShared;
using System.Collections.Generic;

namespace Jalmevo.Client.Api
{
    internal interface IReglamentCommandsProcessor
    {
        IEnumerable<ReglamentCommandResultBase> ProcessCommands(ReglamentCommands commands);
    }
}
