/*
 * Turns a nullable DocFlowStatus into a fixed text name. Null, and any status without its own
 * case, give an empty string.
 */
namespace Jalmevo.Client.Api.Utils
{
	internal static class DocFlowStatusExtension
	{
		public static string ConvertToString(this DocFlowStatus? status)
		{
			if (status == null)
			{
				return string.Empty;
			}
			switch (status)
			{
				case DocFlowStatus.CompletedWithWarning:
					return "CompletedWithWarning";
				case DocFlowStatus.Fail:
					return "Fail";
				case DocFlowStatus.Sending:
					return "Sending";
				case DocFlowStatus.Succeed:
					return "Succeed";
				case DocFlowStatus.WaitingForAnswer:
					return "WaitingForAnswer";
				case DocFlowStatus.WaitingForSignature:
					// WaitingForSignature is reported as "ResignWaiting", not as its enum name, so
					// code that matches on the text must use that spelling.
					return "ResignWaiting";
                case DocFlowStatus.ImportFailed:
                    return "ImportFailed";
                case DocFlowStatus.ImportSucceeded:
			        return "ImportSucceeded";
                case DocFlowStatus.Cancelled:
                    return "Cancelled";
                case DocFlowStatus.WaitingForCancellation:
                    return "WaitingForCancellation";
                default:
					return string.Empty;
			}
		}
	}
}
