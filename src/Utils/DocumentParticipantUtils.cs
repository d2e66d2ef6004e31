/*
 * Fills in a blank participant from its counterpart. When exactly one of the two ref arguments has
 * all public properties empty, it is overwritten with the other. If both are empty or both are
 * filled, neither changes.
 */
using System.Runtime.CompilerServices;
using Jalmevo.Client.Api.Entity;

namespace Jalmevo.Client.Api.Utils
{
    internal static class DocumentParticipantUtils
    {
        public static void WhoIsWho<T>(ref T participant1, ref T participant2) where T : IParticipant
        {
            if (participant1.ArePublicPropertiesEmpty() && !participant2.ArePublicPropertiesEmpty())
            {
                participant1 = participant2;
                return;
            }

            if (!participant1.ArePublicPropertiesEmpty() && participant2.ArePublicPropertiesEmpty())
            {
                participant2 = participant1;
                return;
            }
        }
    }
}
