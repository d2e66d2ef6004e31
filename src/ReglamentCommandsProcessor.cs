/*
 * Dispatches each received command to a handler registered for its exact runtime type and collects
 * the non-null results. SetCommandProcessor fills one dictionary of handlers. ProcessCommands runs
 * the whole batch at once: it logs each command, copies session keys onto results, and reports
 * handler exceptions to the error handler, which decides whether the rest of the batch is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalmevo.Api.ClientShared;
using Jalmevo.Client.Api.Logging;

namespace Jalmevo.Client.Api
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class ReglamentCommandsProcessor : IReglamentCommandsProcessor
    {
        private readonly IJalmevoApiErrorHandler _errorHandler;
        private readonly IClientLogger _logger;
        private readonly Dictionary<Type, Func<ReglamentCommandBase, ReglamentCommandResultBase>>
            _commandsProcessors = new Dictionary<Type, Func<ReglamentCommandBase, ReglamentCommandResultBase>>();

        public ReglamentCommandsProcessor(IJalmevoApiErrorHandler errorHandler, IClientLogger logger)
        {
            _errorHandler = errorHandler;
            _logger = logger;
        }

        public IEnumerable<ReglamentCommandResultBase> ProcessCommands(ReglamentCommands commands)
        {
            if (commands == null || commands.Commands == null)
            {
                return null;
            }

            // ToList runs the lazy iterator now, so all logging, handler calls and error handling
            // happen inside this call.
            return ProcessCommands(commands.Commands)
                .ToList();
        }

        private IEnumerable<ReglamentCommandResultBase> ProcessCommands(IEnumerable<ReglamentCommandBase> commands)
        {
            foreach (var c in commands)
            {
                _logger.LogCommand(c);
                // The lookup sits outside the try, so an unregistered type throws
                // ArgumentException to the caller without reaching the error handler.
                var processor = GetCommandProcessorFor(c);

                ReglamentCommandResultBase result = null;
                try
                {
                    result = processor(c);
                    // Handlers need not set the session key themselves; a null or empty command
                    // key leaves the result's key as the handler set it.
                    if (result is ISessioned sessionedResult && c is ISessioned sessionedCommand && !string.IsNullOrEmpty(sessionedCommand.Key))
                    {
                        sessionedResult.Key = sessionedCommand.Key;
                    }
                }
                catch (Exception ex)
                {
                    var jalmevoApiErrorDescription = new JalmevoApiErrorDescription { InnerException = ex };

                    // True stops the batch; false moves on, leaving no result for the failed
                    // command.
                    if (_errorHandler.OnError(jalmevoApiErrorDescription))
                    {
                        break;
                    }
                }

                if (result != null)
                {
                    yield return result;
                }
            }
        }

        // ReSharper disable UnusedMember.Global
        public void SetCommandProcessor<T>(Func<T, ReglamentCommandResultBase> commandProcessor) where T : ReglamentCommandBase
            // ReSharper restore UnusedMember.Global
        {
            // Registering the same T again replaces the earlier handler, and a subclass of T is
            // not matched, because lookup uses the command's exact type.
            _commandsProcessors[typeof(T)] = (c) => commandProcessor((T)c);
        }

        private Func<ReglamentCommandBase, ReglamentCommandResultBase> GetCommandProcessorFor(
            ReglamentCommandBase command)
        {
            if (!_commandsProcessors.TryGetValue(command.GetType(), out var processor))
            {
                throw new ArgumentException($"Обработчик команды {command.GetType()} не зарегистрирован");
            }

            return processor;
        }
    }
}
