namespace Jalmevo.Client.Api.Utils
{
	public class JalmevoApiExceptionHelper
	{
		private static int GetApiErrorCodeFromHeader(string errorCodeAsString)
		{
			int errorCodeAsNumber;
			if (string.IsNullOrEmpty(errorCodeAsString) || !int.TryParse(errorCodeAsString, out errorCodeAsNumber))
			{
				return -1;
			}
			return errorCodeAsNumber;
		}
	}
}
