// Stands in for Android.Views.Window (the activity's window: its flags and its decor view, the
// whole screen) and the window manager's display, held upright.
using System;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public class Window
    {
        WindowManagerFlags _flags;

        internal Window(Context context)
        {
            DecorView = new ViewGroup(context);
            DecorView.Layout(0, 0, DisplayMetrics.ScreenWidthPixels, DisplayMetrics.ScreenHeightPixels);
        }

        public View DecorView { get; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            _flags = (_flags & ~mask) | (flags & mask);
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Secure = 0x2000,
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    public class Display
    {
        internal Display()
        {
        }

        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation270 = 3,
    }
}
