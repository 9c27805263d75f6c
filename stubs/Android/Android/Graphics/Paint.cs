// Stands in for Android.Graphics.Paint: the colour a drawable is painted with.
namespace Android.Graphics
{
    public class Paint
    {
        public Color Color { get; set; }

        public void Set(Paint src)
        {
            Color = src.Color;
        }
    }
}
