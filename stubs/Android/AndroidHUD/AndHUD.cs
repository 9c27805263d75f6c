// Stands in for AndroidHUD's AndHUD, the progress overlay: Show prints "progress: TEXT" and
// Dismiss prints "progress hidden" when one is shown.
using System;
using Android.Content;

namespace AndroidHUD
{
    public class AndHUD
    {
        bool _showing;

        AndHUD()
        {
        }

        public static AndHUD Shared { get; } = new AndHUD();

        // For the host: a person waits while the overlay shows.
        public bool IsShowing => _showing;

        public void Show(Context context, string status, int progress, MaskType maskType)
        {
            _showing = true;
            Console.WriteLine("progress: " + status);
        }

        public void Dismiss(Context context)
        {
            if (_showing)
            {
                _showing = false;
                Console.WriteLine("progress hidden");
            }
        }
    }

    public enum MaskType
    {
        Black,
    }
}
