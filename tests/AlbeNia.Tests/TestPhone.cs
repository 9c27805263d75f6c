using System;
using System.IO;
using AlbeNia.Core.IOC;
using AndroidHost;

namespace AlbeNia.Tests
{
    /// <summary>
    /// A fresh phone for each test: its own home folder and a new start of MainActivity.
    /// </summary>
    public static class TestPhone
    {
        public static Phone Start(string home = null, string serviceUrl = null)
        {
            home = home ?? Directory.CreateTempSubdirectory("albenia-home").FullName;
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("ALBENIA_TEST_SERVICE_URL", serviceUrl);
            Resolver.SetResolver(null);
            global::Android.OS.Process.Killed = false;
            // Dialogs an earlier test left open close with the old phone.
            while (global::Android.App.AlertDialog.AnswerNegative())
            {
            }
            var phone = new Phone();
            phone.Start();
            return phone;
        }

        /// <summary>
        /// Runs the commands in order and gives the last screen.
        /// </summary>
        public static string Do(this Phone phone, params string[] commands)
        {
            string screen = null;
            foreach (var command in commands)
                screen = phone.Command(command);
            return screen;
        }

        /// <summary>
        /// Makes something on the UI thread and lets the app work until it is idle.
        /// </summary>
        public static T OnUiThread<T>(Func<T> create)
        {
            T created = default(T);
            Phone.UiThread.Send(_ => created = create(), null);
            Phone.UiThread.RunUntilIdle();
            return created;
        }

        public static string DemoLogin(this Phone phone)
        {
            phone.Do("tap 4", "tap 1", "tap 3");
            return phone.Do("type 1 valdevex", "type 2 valdevex", "tap 3");
        }
    }
}
