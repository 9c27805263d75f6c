// Stand-in for Acr.UserDialogs: the calls DialogService and MainActivity make, printed on the
// text screen of stubs/AndroidHost.
using System;
using Android.App;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ShowLoading(string title = null);
        void HideLoading();
        void ShowError(string message, int timeoutMillis = 2000);
        void ShowSuccess(string message, int timeoutMillis = 2000);
    }

    public class UserDialogs : IUserDialogs
    {
        static Func<Activity> _topActivity;

        public static IUserDialogs Instance { get; private set; }

        public static void Init(Func<Activity> topActivity)
        {
            _topActivity = topActivity;
            Instance = new UserDialogs();
        }

        public void ShowLoading(string title = null)
        {
            Console.WriteLine("progress: " + (title ?? "Loading"));
        }

        public void HideLoading()
        {
            Console.WriteLine("progress hidden");
        }

        /// <summary>
        /// This stub only prints the message and ignores timeoutMillis, whereas Acr.UserDialogs
        /// shows the error on screen for that time.
        /// </summary>
        public void ShowError(string message, int timeoutMillis = 2000)
        {
            Console.WriteLine("error: " + message);
        }

        public void ShowSuccess(string message, int timeoutMillis = 2000)
        {
            Console.WriteLine("success: " + message);
        }
    }
}
