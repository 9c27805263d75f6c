// Stands in for Android.App.Application: the application context and the UI thread's
// SynchronizationContext (see UiThread.cs).
namespace Android.App
{
    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; } = new Application();

        public static UiThread SynchronizationContext { get; } = new UiThread();
    }
}
