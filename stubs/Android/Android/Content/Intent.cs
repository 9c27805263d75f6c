// Stands in for Android.Content.Intent: an action with its data, and the flags DeviceService sets.
using System;

namespace Android.Content
{
    public class Intent
    {
        public const string ActionDial = "android.intent.action.DIAL";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; }

        ActivityFlags _flags;

        public Intent SetFlags(ActivityFlags flags)
        {
            _flags = flags;
            return this;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
    }
}
