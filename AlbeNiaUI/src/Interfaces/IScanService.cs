/*
 * Declares one operation that captures the screen as a byte array.
 */
namespace AlbeNia.UI.Interfaces
{
	public interface IScanService
	{
		byte[] CaptureScreen();
	}
}
