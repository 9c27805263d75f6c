/*
 * Collects user-facing text as static readonly strings, so messages, dialog titles and button
 * labels are each defined in one place. Because they are readonly fields rather than constants,
 * their values are read at run time from this class.
 */
namespace AlbeNia.UI.Helpers
{
	public static class Strings
	{
		public static readonly string ErrorOcurred = "Error Occurred";
		public static readonly string InvalidCredentials = "Invalid Credentials";
		public static readonly string DocumentSent = "Document Sent";
		public static readonly string ScanCompleted = "Scan Completed";
		public static readonly string DocumentSentByRallaTia = "Exported from albeNia";
		public static readonly string NoInternetConnection = "No Internet Connection";
		public static readonly string AuthenticationTimeout = "Your session has expired. Please log in";
		public static readonly string Password = "Password";
		public static readonly string Send = "Send";

		public static readonly string SendingDocument = "Sending Document";
		public static readonly string SendDocument = "Send Document";
	}
}
