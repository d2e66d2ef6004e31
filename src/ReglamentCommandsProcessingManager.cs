/*
 * Drives an exchange loop with the server: results are posted, the returned commands are processed
 * into new results, and those results are posted on the next pass. A RunOnce call makes at most 20
 * posts. It stops early on cancellation or when a pass yields no results, and it reports whether
 * any returned batch held a sign command. SetCryptoMarker must be called before RunOnce for the
 * marker to go out with its posts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class ReglamentCommandsProcessingManager
    {
        private readonly CancellationToken _cancellationToken;
        private readonly IApiCommandsAccessor _apiCommandsAccessor;
        private readonly IReglamentCommandsProcessor _processor;
        private string _cryptoMarker;

        public ReglamentCommandsProcessingManager(CancellationToken cancellationToken,
            IApiCommandsAccessor apiCommandsAccessor, IReglamentCommandsProcessor processor)
        {
            _cancellationToken = cancellationToken;
            _apiCommandsAccessor = apiCommandsAccessor;
            _processor = processor;
        }

        public bool RunOnce()
        {
            // One results object is reused for every pass, so the marker set here stays on each
            // post while Results is replaced.
            var results = new ReglamentCommandResults { CryptoMarker = _cryptoMarker };
            var connectionNeeded = false;
            for (var i = 0; i < 20; i++)
            {
                if (_cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                var commands = ProcessCommandsOnce(results);
                // Once true, it stays true. For example, if pass 1 returns a ReglamentSignCommand
                // yielding one result and pass 2 yields no results, RunOnce returns true after two
                // posts.
                connectionNeeded |=
                    commands != null
                    && commands.Commands != null
                    && commands.Commands.Any(t =>
                        t is ReglamentSignSessionedCommand || t is ReglamentSignCommand)
                    ;
                if (results.Results == null || !results.Results.Any())
                {
                    return connectionNeeded;
                }
            }

            return connectionNeeded;
        }

        private ReglamentCommands ProcessCommandsOnce(ReglamentCommandResults results)
        {
            var commands = _apiCommandsAccessor.PostResults(results);
            var resultsEnumerable = ProcessCommands(commands);
            // A null from the processor, such as for a null batch, sets Results to null, which
            // RunOnce treats as done.
            results.Results = resultsEnumerable == null
                ? null
                : resultsEnumerable.ToList();
            return commands;
        }

        private IEnumerable<ReglamentCommandResultBase> ProcessCommands(ReglamentCommands commands)
        {
            return _processor.ProcessCommands(commands);
        }

        public void SetCryptoMarker(string cryptoMarker)
        {
            if (string.IsNullOrEmpty(cryptoMarker))
            {
                throw new ArgumentNullException(nameof(cryptoMarker));
            }
            _cryptoMarker = cryptoMarker;
        }
    }
}
