// Stands in for the platform services Xamarin.Forms.Platform.Android gives Forms (Device.*):
// the main thread is Android.App.Application.SynchronizationContext (the host's UI thread),
// Device.OpenUri prints "open: URI", named font sizes are Android's, and the screen is the
// phone's (DisplayMetrics). Also the DeviceInfo and the (empty) system resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();

        static global::Android.App.UiThread UiThread => global::Android.App.Application.SynchronizationContext;

        public bool IsInvokeRequired => !UiThread.IsCurrentThread;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action)
        {
            UiThread.Post(_ => action(), null);
        }

        public Ticker CreateTicker()
        {
            return new UiTicker();
        }

        // The app's assemblies, as in its package: those loaded from outside the runtime's own
        // folder and, loaded now if need be, the assemblies they reference from outside it (so
        // [assembly: Dependency] of a library not yet used is found).
        public Assembly[] GetAssemblies()
        {
            var found = new List<Assembly>();
            var seen = new HashSet<string>();
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            while (pending.Count > 0)
            {
                var assembly = pending.Dequeue();
                if (!IsApp(assembly) || !seen.Add(assembly.FullName))
                {
                    continue;
                }
                found.Add(assembly);
                foreach (var name in assembly.GetReferencedAssemblies())
                {
                    try
                    {
                        pending.Enqueue(Assembly.Load(name));
                    }
                    catch (Exception)
                    {
                        // Not shipped with the app: nothing to register from it.
                    }
                }
            }
            return found.ToArray();
        }

        static bool IsApp(Assembly assembly)
        {
            return !assembly.IsDynamic && !string.IsNullOrEmpty(assembly.Location)
                && !assembly.Location.StartsWith(RuntimeEnvironment.GetRuntimeDirectory(), StringComparison.Ordinal);
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            var hash = MD5.HashData(Encoding.UTF8.GetBytes(input));
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }

        // Android's sizes in sp.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 14;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException("No isolated storage on this stand-in");
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("open: " + uri);
        }

        // Runs callback on the UI thread every interval while it returns true.
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => UiThread.Post(__ =>
            {
                if (callback())
                {
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                }
                else
                {
                    timer.Dispose();
                }
            }, null), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication()
        {
        }

        // There is no native view to measure: a modest fixed size within the constraints.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));
        }

        // Animation frames, about 60 a second, on the UI thread.
        class UiTicker : Ticker
        {
            Timer _timer;

            protected override void EnableTimer()
            {
                _timer = new Timer(_ => UiThread.Post(__ => SendSignals(), null), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }

    class AndroidDeviceInfo : DeviceInfo
    {
        readonly Size _pixels;
        readonly double _density;

        public AndroidDeviceInfo(int widthPixels, int heightPixels, double density)
        {
            _pixels = new Size(widthPixels, heightPixels);
            _density = density;
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => _pixels;

        public override Size ScaledScreenSize => new Size(_pixels.Width / _density, _pixels.Height / _density);

        public override double ScalingFactor => _density;
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }
}
