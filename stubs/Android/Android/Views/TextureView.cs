// Stands in for Android.Views.TextureView: a view showing a camera preview. Its surface becomes
// available (listener.OnSurfaceTextureAvailable) when the view is first laid out with a size, its
// size change is reported on a later Layout with another size, and it is destroyed when the view
// is disposed. Bitmap is the frame the surface shows (see Camera.cs), or null before the surface
// exists.
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public class TextureView : View
    {
        SurfaceTexture _surface;
        int _surfaceWidth, _surfaceHeight;

        public TextureView(Context context) : base(context)
        {
        }

        public ISurfaceTextureListener SurfaceTextureListener { get; set; }

        public Bitmap Bitmap
        {
            get
            {
                if (_surface == null)
                {
                    return null;
                }
                return _surface.Frame != null ? _surface.Frame.Copy() : Bitmap.Filled(Width, Height, 0);
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            int width = r - l, height = b - t;
            if (width <= 0 || height <= 0)
            {
                return;
            }
            if (_surface == null)
            {
                _surface = new SurfaceTexture();
                _surfaceWidth = width;
                _surfaceHeight = height;
                SurfaceTextureListener?.OnSurfaceTextureAvailable(_surface, width, height);
            }
            else if (width != _surfaceWidth || height != _surfaceHeight)
            {
                _surfaceWidth = width;
                _surfaceHeight = height;
                SurfaceTextureListener?.OnSurfaceTextureSizeChanged(_surface, width, height);
            }
        }

        internal override void OnDetached()
        {
            if (_surface != null)
            {
                var surface = _surface;
                _surface = null;
                SurfaceTextureListener?.OnSurfaceTextureDestroyed(surface);
            }
        }

        public interface ISurfaceTextureListener
        {
            void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height);

            bool OnSurfaceTextureDestroyed(SurfaceTexture surface);

            void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height);

            void OnSurfaceTextureUpdated(SurfaceTexture surface);
        }
    }
}
