// Stands in for Android.Graphics.Drawables.Drawable and ShapeDrawable, as the menu cell renderer
// builds its list divider.
namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
    }

    public class ShapeDrawable : Drawable
    {
        int _intrinsicHeight;

        public Paint Paint { get; } = new Paint();

        public void SetIntrinsicHeight(int height)
        {
            _intrinsicHeight = height;
        }
    }
}
