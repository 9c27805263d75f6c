// Stands in for Android.Views.View and ViewGroup: a tree of views with ids, sizes set by Layout,
// and the members the app calls. Nothing is drawn: the host reads the tree (ViewGroup.ChildCount,
// GetChildAt, Id, Visibility, TextView.Text, BackgroundResource) to show it as text.
// Dispose() takes a view (and its children) off the screen, as when its page goes away.
using System;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public class View : IDisposable
    {
        int _left, _top, _right, _bottom;
        bool _laidOut;

        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public bool DrawingCacheEnabled { get; set; }

        // The drawable last set by SetBackgroundResource (0 for none).
        public int BackgroundResource { get; private set; }

        internal int Width => _right - _left;

        internal int Height => _bottom - _top;

        public void SetBackgroundResource(int resid)
        {
            BackgroundResource = resid;
        }

        // Padding only matters when drawing; nothing is drawn here.
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindView(id) as T;
        }

        internal virtual View FindView(int id)
        {
            return Id == id ? this : null;
        }

        // Sizes come from Layout; measuring has nothing to compute without a renderer.
        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
        }

        public void Layout(int l, int t, int r, int b)
        {
            bool changed = !_laidOut || l != _left || t != _top || r != _right || b != _bottom;
            _left = l;
            _top = t;
            _right = r;
            _bottom = b;
            _laidOut = true;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        // A blank white picture of the view's size: there is no renderer to draw its contents.
        public Bitmap GetDrawingCache(bool autoScale)
        {
            if (!DrawingCacheEnabled || Width <= 0 || Height <= 0)
            {
                return null;
            }
            return Bitmap.Filled(Width, Height, 255);
        }

        public void Dispose()
        {
            OnDetached();
        }

        internal virtual void OnDetached()
        {
        }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode)
            {
                return (size & 0x3FFFFFFF) | (int)mode;
            }
        }
    }

    public class ViewGroup : View
    {
        readonly System.Collections.Generic.List<View> _children = new System.Collections.Generic.List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < _children.Count ? _children[index] : null;
        }

        public void AddView(View child)
        {
            _children.Add(child);
        }

        internal override View FindView(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var child in _children)
            {
                var found = child.FindView(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // Without a layout engine every child fills its parent.
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            foreach (var child in _children)
            {
                child.Layout(0, 0, r - l, b - t);
            }
        }

        internal override void OnDetached()
        {
            foreach (var child in _children)
            {
                child.OnDetached();
            }
        }

        public class LayoutParams
        {
            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        CenterVertical = 0x10,
    }

    public enum MeasureSpecMode
    {
        Exactly = 0x40000000,
    }
}
