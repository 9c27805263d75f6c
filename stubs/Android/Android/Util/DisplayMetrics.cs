// Stands in for Android.Util.DisplayMetrics: the phone's screen is 720 x 1280 pixels at density 2,
// i.e. 360 x 640 dp.
namespace Android.Util
{
    public class DisplayMetrics
    {
        internal const int ScreenWidthPixels = 720;
        internal const int ScreenHeightPixels = 1280;
        internal const float ScreenDensity = 2f;

        public int WidthPixels { get; } = ScreenWidthPixels;

        public float Density { get; } = ScreenDensity;
    }
}
