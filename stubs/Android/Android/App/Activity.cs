// Stands in for Android.App.Activity: a screen with its window, inflater and lifecycle.
// Host: PerformCreate(bundle) calls OnCreate(bundle) as Android does when the activity starts;
// PerformDestroy() calls OnDestroy() as Android does when the activity finishes (e.g. back at the
// root). Android calls the public OnCreate(Bundle, PersistableBundle) only for activities declared
// with a persistable mode; its default runs OnCreate(Bundle).
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        public Activity()
        {
            Window = new Window(this);
            LayoutInflater = new LayoutInflater(this);
        }

        public Window Window { get; }

        public LayoutInflater LayoutInflater { get; }

        public IWindowManager WindowManager { get; } = new PortraitWindowManager();

        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        public void PerformDestroy()
        {
            OnDestroy();
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnDestroy()
        {
        }

        // The phone is held upright.
        class PortraitWindowManager : IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display();
        }
    }
}
