/*
 * Turns a new-packages command into a notification result that carries the command's Key. When the
 * key is null, null is returned instead of a result.
 */
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api.ReglamentCommandProcessors
{
    internal class OnNewPackageCommandProcessor
    {
        private readonly ReglamentOnNewPackagesExtCommand _command;

        public OnNewPackageCommandProcessor(ReglamentOnNewPackagesExtCommand command)
        {
            _command = command;
        }

        public NotificationResult Process()
        {
            if (_command.Key == null)
            {
                // Обработчик команды не вернул ключ
                return null;
            }
            return new NotificationResult { Key = _command.Key };
        }
    }
}
