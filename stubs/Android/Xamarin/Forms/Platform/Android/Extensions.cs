// Stands in for the ColorExtensions and FontExtensions of Xamarin.Forms.Platform.Android:
// a Forms colour as an Android colour, a Forms font's size in scaled pixels.
namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            if (self.IsDefault)
            {
                return new global::Android.Graphics.Color(0, 0, 0, 255);
            }
            return new global::Android.Graphics.Color((int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255), (int)(self.A * 255));
        }
    }

    public static class FontExtensions
    {
        public static float ToScaledPixel(this Font self)
        {
            if (self.UseNamedSize)
            {
                return (float)Device.GetNamedSize(self.NamedSize, typeof(Label), false);
            }
            return (float)self.FontSize;
        }
    }
}
