/*
 * Static helpers forward to the shared Acr.UserDialogs instance to show or hide a loading
 * indicator and to show error or success messages. The error message and the one-argument success
 * message close after 2000 ms.
 */
using Acr.UserDialogs;

namespace AlbeNia.Services.Services
{
    public class DialogService
    {
        public static void ShowLoading()
        {
            UserDialogs.Instance.ShowLoading();
        }

        public static void ShowLoading(string loadingMessage)
        {
            UserDialogs.Instance.ShowLoading(loadingMessage);
        }

        public static void HideLoading()
        {
            UserDialogs.Instance.HideLoading();
        }

        public static void ShowError(string errorMessage)
        {
            UserDialogs.Instance.ShowError(errorMessage, timeoutMillis: 2000);
        }
        public static void ShowSuccess(string successMessage)
        {
            UserDialogs.Instance.ShowSuccess(successMessage, timeoutMillis: 2000);
        }
        /// <summary>
        /// timeOut is passed as milliseconds, so 3000 keeps the message up for three seconds.
        /// </summary>
        public static void ShowSuccess(string successMessage, int timeOut)
        {
            UserDialogs.Instance.ShowSuccess(successMessage, timeoutMillis: timeOut);
        }
    }
}
