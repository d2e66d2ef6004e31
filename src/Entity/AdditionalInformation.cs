/*
 * Holds free text of up to 2000 characters and a 36-character file identifier. The IsEmpty
 * extension treats the block as empty only when both values are null, empty or whitespace, and it
 * throws NullReferenceException when called on a null instance.
 */
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
	public class AdditionalInformation
	{
		[RequiredLength(MinLength = 0, MaxLength = 2000, PropertyName = "Текстовая информация")]
		public string Text { get; set; }

        [ExactLength(36)]
		public string FileIdentifier { get; set; }
	}

	public static class AdditionalInformationExtensions
	{
		public static bool IsEmpty( this AdditionalInformation additionalInformation) {
			if (string.IsNullOrWhiteSpace(additionalInformation.FileIdentifier) &&
				string.IsNullOrWhiteSpace(additionalInformation.Text)) {
				return true;
			}
			return false;
		}
	}
}
