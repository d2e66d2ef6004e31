using System;
using System.Collections.Generic;

namespace Jalmevo.Server
{
    /// <summary>
    /// The automatic send/receive of the account (AutoSendReceiveRoutes): its queue of reglament commands.
    /// </summary>
    public partial class ServerState
    {
        /// <summary>
        /// The command queue of each account, by its JalmevoId (the stand-in serves one account).
        /// </summary>
        public Dictionary<string, CommandQueue> CommandQueues { get; } = new Dictionary<string, CommandQueue>();

        /// <summary>
        /// Images of this size or more are sent in commands as their SHA-256 hash (sign/check the hash).
        /// </summary>
        public int HashImagesFrom { get; set; } = 1 << 20;

        /// <summary>
        /// The queue of the account the stand-in serves; used under the lock.
        /// </summary>
        public CommandQueue AccountQueue()
        {
            if (!CommandQueues.TryGetValue(Account.JalmevoId, out var queue))
                CommandQueues[Account.JalmevoId] = queue = new CommandQueue();
            return queue;
        }
    }

    public class CommandQueue
    {
        /// <summary>
        /// The commands handed out since the client's exchange began (a post without results begins one), each by
        /// its key ("sign:{document}", "check:{document}", "notify:{docflow}"): each is handed out once an exchange.
        /// </summary>
        public HashSet<string> HandedOut { get; } = new HashSet<string>();

        /// <summary>
        /// The documents whose signatures have been checked (those the client signed on command count as checked).
        /// </summary>
        public HashSet<Guid> CheckedDocuments { get; } = new HashSet<Guid>();

        /// <summary>
        /// The incoming docflows whose new-packages notification the client acknowledged.
        /// </summary>
        public HashSet<Guid> NotifiedDocflows { get; } = new HashSet<Guid>();
    }
}
