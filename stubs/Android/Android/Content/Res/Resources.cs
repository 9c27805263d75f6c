// Stands in for Android.Content.Res.Resources: only the display metrics MainActivity reads.
using Android.Util;

namespace Android.Content.Res
{
    public class Resources
    {
        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
    }
}
