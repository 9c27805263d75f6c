/*
 * Drives the Android start through TestPhone, which gives each test its own HOME folder and a
 * fresh MainActivity, then sends text commands such as tap, type, item, tab, menu and scroll, and
 * checks the screen text they return. The tests cover login, settings saved under HOME/Documents
 * and read again on the next start, the menu lists, search, scanning from the camera picture that
 * BarCodeScannerTests writes, sign out, crash logging to error.txt, and screen capture with the
 * dialog service.
 */
using System;
using System.IO;
using AlbeNia.Services.Services;
using Xunit;

namespace AlbeNia.Tests
{
    /// <summary>
    /// The jobs of the Android part, through MainActivity as the start command runs it.
    /// </summary>
    public class AppTests
    {
        [Fact]
        public void Start_ShowsTheLoginPageWithTheBuildNumber()
        {
            var phone = TestPhone.Start();
            var screen = phone.Screen();

            Assert.Contains("== Login ==", screen);
            Assert.Contains("entry (Username)", screen);
            Assert.Contains("button: Settings", screen);
            Assert.Contains("Build 1.0.0.0", screen);
            Assert.Equal(360, AlbeNia.UI.AlbeNiaApp.ScreenWidth);

            // Android creates the activity again in the same process: its new app takes over.
            phone.Start();
            Assert.Contains("== Scheduled Orders ==", phone.DemoLogin());
        }

        [Fact]
        public void Login_DemoGoesToScheduledOrders_EmptyDoesNothing_WrongPasswordSaysSo()
        {
            var phone = TestPhone.Start();
            // These are the steps DemoLogin takes first: open Settings, flip the switch that turns
            // the URL to N/A (as the settings test shows), and apply, which returns to Login.
            phone.Do("tap 4", "tap 1", "tap 3");

            // Only the username is filled, so tapping login shows no progress and stays put.
            Assert.DoesNotContain("progress", phone.Do("type 1 valdevex", "tap 3"));
            // The username typed above is still there, so only the wrong password makes this
            // attempt fail.
            var wrong = phone.Do("type 2 nope", "tap 3");
            Assert.Contains("toast: Unable to login with", wrong);

            var screen = phone.Do("type 1 valdevex", "type 2 valdevex", "tap 3");
            Assert.Contains("toast: John Smith logged in successfully", screen);
            Assert.Contains("== Scheduled Orders ==", screen);
            Assert.Contains("Order 1111111", screen);

            // A demo order has no status history: it opens without an error, for its own order.
            var order = phone.Do("item 2 2");
            Assert.DoesNotContain("Data Access Error", order);
            // Tab 4 of the detail leads to Add Status, which must carry the number of the order
            // that was opened.
            Assert.Contains("== Add Status 2222222 ==", phone.Do("tab 4", "tap 1"));
        }

        [Fact]
        public void Settings_SwitchesChangeTheUrl_ApplySavesAndTheNextStartReadsThem()
        {
            var phone = TestPhone.Start();
            var settings = phone.Do("tap 4");
            // With neither switch set, Settings shows the live URL; the test switch changes it,
            // and the demo switch shows N/A in its place.
            Assert.Contains("https://mobileinterface.example/", settings);
            Assert.Contains("https://mobileinterface-test.example/", phone.Do("tap 2"));
            Assert.Contains("N/A", phone.Do("tap 1"));
            Assert.Contains("== Login ==", phone.Do("tap 3"));

            var home = Environment.GetEnvironmentVariable("HOME");
            // Applying writes the settings file under HOME/Documents, and a new start with the
            // same HOME reads demo mode back, so login works without touching Settings.
            Assert.Contains("<IsDemoMode>true</IsDemoMode>", File.ReadAllText(Path.Combine(home, "Documents", "rallatia_settings.dat")));
            var again = TestPhone.Start(home);
            Assert.Contains("toast: John Smith logged in successfully", again.Do("type 1 valdevex", "type 2 valdevex", "tap 3"));
        }

        [Fact]
        public void Menu_OpensEachListAndEachOrderShowsOnce()
        {
            var phone = TestPhone.Start();
            phone.DemoLogin();

            var menu = phone.Do("menu");
            Assert.Contains("Scheduled Orders", menu);
            // The menu has six entries, the last being Sign out.
            Assert.Contains("6. Sign out", menu);
            var unscheduled = phone.Do("item 1 2");
            Assert.Contains("== Unscheduled Orders ==", unscheduled);
            Assert.Contains("rows 1-4 of 4", unscheduled);
            var refreshed = phone.Do("scroll 2 up");
            // Pulling the list down reloads it; the count staying at 4 shows the reload replaces
            // the rows instead of adding them again.
            Assert.True(refreshed.Contains("rows 1-4 of 4"), refreshed);
            Assert.Contains("== Appt Met - Pending ==", phone.Do("menu", "item 1 3"));
        }

        [Fact]
        public void Search_ByNameListsResults_AndANonNumberDoesNothing()
        {
            var phone = TestPhone.Start();
            phone.DemoLogin();
            phone.Do("menu", "item 1 5");

            // Field 4 is the order number; a value that is not a number keeps the search page
            // open.
            Assert.Contains("== Search Service Orders ==", phone.Do("type 4 abc", "tap 5"));
            Assert.Contains("== Search Result(s) ==", phone.Do("type 1 John", "tap 3"));
            Assert.Contains("== Search Result(s) ==", phone.Do("menu", "item 1 5", "type 4 42", "tap 5"));
        }

        [Fact]
        public void Scan_FromTheMenuAndFromTheListSearchesTheOrderNumber()
        {
            var phone = TestPhone.Start();
            phone.DemoLogin();
            // The camera picture holds a code with the prefix, so both scan paths end in a search
            // by the number after it.
            BarCodeScannerTests.PointCameraAt("valdevex1111111");

            Assert.Contains("== Searching by Id ==", phone.Do("menu", "item 1 4"));
            phone.Do("menu", "item 1 1");
            Assert.Contains("== Searching by Id ==", phone.Do("tap 1"));
        }

        [Fact]
        public void SignOut_ReturnsToLogin_AndQuitEndsTheApp()
        {
            var phone = TestPhone.Start();
            phone.DemoLogin();

            Assert.Contains("== Login ==", phone.Do("menu", "item 1 6"));
            Assert.Contains("(the app has ended)", phone.Do("quit"));
        }

        /// <summary>
        /// The subclass only exists to reach HandleUnhandledException, which tests cannot call on
        /// MainActivity directly.
        /// </summary>
        class CrashingActivity : AlbeNia.Android.MainActivity
        {
            public void Crash(Exception e) => HandleUnhandledException(this, new UnhandledExceptionEventArgs(e, true));
        }

        [Fact]
        public void Crash_IsWrittenToErrorTxt_ShownInSettingsAndCleared()
        {
            var phone = TestPhone.Start();
            new CrashingActivity().Crash(new InvalidOperationException("boom"));

            var settings = phone.Do("tap 4");
            Assert.Contains("System.InvalidOperationException: boom", settings);
            // Opening Settings a second time no longer shows the crash, and error.txt is gone:
            // showing it once clears it.
            Assert.DoesNotContain("boom", phone.Do("tap 4"));
            var errorTxt = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Documents", "error.txt");
            Assert.False(File.Exists(errorTxt));
            // A folder at the error.txt path makes the file impossible to write, so SaveTextFile
            // reports false instead of throwing.
            Directory.CreateDirectory(errorTxt);
            Assert.False(new EvlaTro.PlatformSpecific.DeviceService().SaveTextFile("error.txt", "boom"));
        }

        [Fact]
        public void CaptureScreen_GivesPngBytes_AndDialogServiceShowsThroughUserDialogs()
        {
            var phone = TestPhone.Start();

            var png = new EvlaTro.PlatformSpecific.ScanServiceAndroid().CaptureScreen();
            // The first four bytes are the PNG signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png[..4]);

            DialogService.ShowError("no network");
            Assert.Contains("error: no network", phone.Screen());
        }
    }
}
