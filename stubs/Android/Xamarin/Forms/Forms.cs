// Stands in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android. Init(activity, bundle)
// does what the phone's does before any Forms code can run: keeps the activity as Forms.Context,
// sets Device.PlatformServices (PlatformServices.cs), Device.Info and the phone idiom, registers
// the system resources provider with DependencyService, and registers the [assembly:
// ExportRenderer] / [assembly: ExportCell] and [assembly: Dependency] attributes of the loaded app
// assemblies.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Context Context { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            Context = activity;
            var metrics = activity.Resources.DisplayMetrics;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo(metrics.WidthPixels, DisplayMetrics.ScreenHeightPixels, metrics.Density);
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportCellAttribute) });
        }
    }
}
