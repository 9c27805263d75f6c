// Stands in for Android.Widget.Toast: Show() prints "toast: MESSAGE".
using System;
using Android.Content;

namespace Android.Widget
{
    public class Toast
    {
        readonly string _text;

        Toast(string text)
        {
            _text = text;
        }

        /// <summary>
        /// Duration is ignored; Android shows the toast that long.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            Console.WriteLine("toast: " + _text);
        }
    }

    public enum ToastLength
    {
        Long = 1,
    }
}
