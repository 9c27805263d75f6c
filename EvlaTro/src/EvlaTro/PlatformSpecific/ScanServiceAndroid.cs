/*
 * Captures the current activity's window as PNG bytes for the shared IScanService, which is
 * registered with the Forms DependencyService.
 */
using System.IO;
using Android.App;
using Android.Graphics;
using Android.Views;
using AlbeNia.UI.Interfaces;
using Xamarin.Forms;
using Color = Android.Graphics.Color;

[assembly: Dependency(typeof(EvlaTro.PlatformSpecific.ScanServiceAndroid))]

namespace EvlaTro.PlatformSpecific
{
    public class ScanServiceAndroid : IScanService
    {
        /// <summary>
        /// Set by MainActivity.OnCreate; CaptureScreen reads the window from it.
        /// </summary>
        public static Activity Activity { get; set; }

        public byte[] CaptureScreen()
        {
            var rootView = Activity.Window.DecorView;
            // The drawing cache is left enabled after the capture.
            rootView.DrawingCacheEnabled = true;
            Bitmap captureBitmap = rootView.GetDrawingCache(true);
            byte[] imageBytes;
            using (var ms = new MemoryStream())
            {
                captureBitmap.Compress(Bitmap.CompressFormat.Png, 0 /* ignored for PNG */, ms);
                imageBytes = ms.ToArray();
            }
            return imageBytes;
        }
    }
}
