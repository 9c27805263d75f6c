/*
 * Declares three operations: show the landing page, show user settings, log out.
 */
namespace AlbeNia.UI.Interfaces
{
	public interface ILoginManager
	{
		void ShowLandingPage ();

		void ShowUserSettingsDialog ();

		void Logout ();
	}
}
