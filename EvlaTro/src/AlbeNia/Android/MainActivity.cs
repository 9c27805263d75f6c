/*
 * Hosts the Xamarin.Forms app as the launcher activity. OnCreate initializes Forms, hands this
 * activity to the scan service, records the screen width, hooks crash logging, certificate checks
 * and dialogs, and then loads the Android app subclass. Unhandled exceptions are written to
 * error.txt through the resolved device service. OnDestroy logs the current user out and then ends
 * the process.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;

using Acr.UserDialogs;
using AlbeNia.Core.IOC;
using AlbeNia.Services.Interfaces;

namespace AlbeNia.Android
{
    [Activity(Label = "albeNia", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The secure flag keeps the window's contents out of screenshots and off non-secure
            // displays.
            this.Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);

            new BarcodeScannerBootstrap();
            global::Xamarin.Forms.Forms.Init(this, bundle);
            // ScanServiceAndroid.CaptureScreen reads the window from this static, so it must be
            // set before any capture.
            EvlaTro.PlatformSpecific.ScanServiceAndroid.Activity = this;
            // Set here as well: Android calls the PersistableBundle overload below only for
            // persistable activities, and the pages read the width as they are made.
            AlbeNia.UI.AlbeNiaApp.ScreenWidth = (int)(this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Density);
            AppDomain.CurrentDomain.UnhandledException += HandleUnhandledException;
            // A server certificate is accepted only when the platform reported no SSL policy
            // errors.
            ServicePointManager.ServerCertificateValidationCallback += (o, cert, chain, errors) => errors == SslPolicyErrors.None;

            // Dialogs look up the current Forms context each time they need an activity, instead
            // of capturing this instance.
            UserDialogs.Init(() => (Activity)Xamarin.Forms.Forms.Context);
            this.LoadApplication(new AndroidAlbeNiaApp());
        }

        protected void HandleUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            // A thrown object that is not an Exception gives null here and is not logged.
            var exception = args.ExceptionObject as Exception;
            if (exception != null)
            {
                var deviceService = Resolver.Resolve<IDeviceService>();
                if (deviceService != null)
                {
                    // SaveTextFile overwrites the file, so error.txt holds only the latest crash:
                    // a local timestamp followed by the full exception text.
                    string error = $"{System.DateTime.Now} {exception}";
                    deviceService.SaveTextFile("error.txt", error);
                }
            }
        }

        protected override void OnDestroy()
        {
            var service = Resolver.Resolve<IRallaTiaService>();
            var settings = Resolver.Resolve<IUserSettings>();

            // Logout runs only if both services and a profile resolve; the process is ended below
            // in every case.
            if (service != null && settings != null && settings.UserProfile != null)
            {
                service.Logout(settings.UserProfile);
            }

            base.OnDestroy();

            // The process is ended after base.OnDestroy, so the next launch starts fresh, with
            // static state such as ScanServiceAndroid.Activity reset.
            global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid()); // Kill the app when the back button is pressed
        }

        public override void OnCreate(Bundle savedInstanceState, global::Android.OS.PersistableBundle persistentState)
        {
            base.OnCreate(savedInstanceState, persistentState);

            // Dividing the pixel width by density gives the width in dp; for example, 1080 px at
            // density 3.0 gives 360.
            AlbeNia.UI.AlbeNiaApp.ScreenWidth = (int)(this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Density);
        }
    }
}
