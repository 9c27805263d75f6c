// Stands in for the Android.Widget views the app inflates and styles: TextView, Button (with a
// Click the host fires by PerformClick()), ImageView, LinearLayout, FrameLayout and ListView.
// Styling calls keep their values; nothing is drawn.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        Color _textColor;

        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; }

        public float TextSize { get; set; }

        public GravityFlags Gravity { get; set; }

        public void SetTextColor(Color color)
        {
            _textColor = color;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public event EventHandler Click;

        // Clicks the button as a finger would; true when a handler ran.
        public bool PerformClick()
        {
            var handler = Click;
            if (handler == null)
            {
                return false;
            }
            handler(this, EventArgs.Empty);
            return true;
        }
    }

    public class ImageView : View
    {
        ScaleType _scaleType;

        public ImageView(Context context) : base(context)
        {
        }

        public void SetScaleType(ScaleType scaleType)
        {
            _scaleType = scaleType;
        }

        public enum ScaleType
        {
            FitCenter,
        }
    }

    public class LinearLayout : ViewGroup
    {
        GravityFlags _gravity;

        public LinearLayout(Context context) : base(context)
        {
        }

        public int DividerPadding { get; set; }

        public void SetGravity(GravityFlags gravity)
        {
            _gravity = gravity;
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class ListView : ViewGroup
    {
        public ListView(Context context) : base(context)
        {
        }

        public Drawable Divider { get; set; }

        public int DividerHeight { get; set; }
    }
}
