/*
 * Turns a ReglamentCommandResults object into bytes and passes them to the delegate given at
 * construction. It then reads the bytes the delegate returns back as ReglamentCommands, so each
 * PostResults call is one serialized round trip.
 */
using System;
using System.IO;
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api
{
    internal class ApiCommandsAccessor : IApiCommandsAccessor
    {
        private readonly PostResultsDelegate _postResults;

        public ApiCommandsAccessor(PostResultsDelegate postResults)
        {
            _postResults = postResults;
        }

        public ReglamentCommands PostResults(ReglamentCommandResults results)
        {
            var serializedResults = SerializeReglamentCommandResults(results);

            // The delegate's byte array goes straight into a MemoryStream, so whatever it returns
            // has to be a complete serialized ReglamentCommands.
            return DeserializeReglamentCommands(_postResults(serializedResults));
        }

        private static ReglamentCommands DeserializeReglamentCommands(byte[] serializedCommands)
        {
            using (var inputStream = new MemoryStream(serializedCommands))
            {
                return ReglamentCommands.Deserialize(inputStream);
            }
        }

        private static byte[] SerializeReglamentCommandResults(ReglamentCommandResults results)
        {
            // A null argument is rejected here, before the delegate is ever called.
            if (results == null)
            {
                throw new ArgumentNullException("results");
            }

            using (var outputStrem = new MemoryStream())
            {
                results.Serialize(outputStrem);

                return outputStrem.ToArray();
            }
        }
    }
}
