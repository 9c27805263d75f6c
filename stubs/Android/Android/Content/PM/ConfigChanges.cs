// Stands in for Android.Content.PM's manifest enums that MainActivity and CameraView name in
// [Activity(...)].
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }
}
