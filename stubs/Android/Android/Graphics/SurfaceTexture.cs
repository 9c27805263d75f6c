// Stands in for Android.Graphics.SurfaceTexture: the surface a camera preview is drawn on; Frame
// is the picture it shows (null before a camera has drawn on it).
namespace Android.Graphics
{
    public class SurfaceTexture
    {
        internal SurfaceTexture()
        {
        }

        internal Bitmap Frame { get; set; }
    }
}
