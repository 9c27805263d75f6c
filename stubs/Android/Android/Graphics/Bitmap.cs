// Stands in for Android.Graphics.Bitmap: RGBA pixels. Compress really encodes PNG or JPEG
// (StbImageWriteSharp).
using System;
using System.IO;
using System.Threading.Tasks;
using StbImageWriteSharp;

namespace Android.Graphics
{
    public class Bitmap
    {
        readonly int _width;
        readonly int _height;
        byte[] _rgba;

        internal Bitmap(int width, int height, byte[] rgba)
        {
            _width = width;
            _height = height;
            _rgba = rgba;
        }

        // An opaque picture of one grey level (0 black, 255 white).
        internal static Bitmap Filled(int width, int height, byte level)
        {
            var rgba = new byte[width * height * 4];
            for (int i = 0; i < rgba.Length; i += 4)
            {
                rgba[i] = rgba[i + 1] = rgba[i + 2] = level;
                rgba[i + 3] = 255;
            }
            return new Bitmap(width, height, rgba);
        }

        internal Bitmap Copy()
        {
            return new Bitmap(_width, _height, (byte[])_rgba.Clone());
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (_rgba == null)
            {
                throw new InvalidOperationException("Can't compress a recycled bitmap");
            }
            var writer = new ImageWriter();
            if (format == CompressFormat.Png)
            {
                writer.WritePng(_rgba, _width, _height, ColorComponents.RedGreenBlueAlpha, stream);
            }
            else
            {
                // This stub clamps quality into 1..100 and always returns true, whereas Android
                // throws for a quality outside 0..100 and can return false.
                writer.WriteJpg(_rgba, _width, _height, ColorComponents.RedGreenBlueAlpha, stream, Math.Clamp(quality, 1, 100));
            }
            return true;
        }

        public Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream)
        {
            return Task.Run(() => Compress(format, quality, stream));
        }

        public void Recycle()
        {
            _rgba = null;
        }

        public enum CompressFormat
        {
            Jpeg,
            Png,
        }
    }
}
