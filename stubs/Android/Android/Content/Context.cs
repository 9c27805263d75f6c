// Stands in for Android.Content.Context: what an app reaches the phone through. StartActivity
// prints "intent: ACTION DATA", the screen another app would open with.
using System;
using Android.Content.Res;

namespace Android.Content
{
    public abstract class Context
    {
        public Resources Resources { get; } = new Resources();

        public void StartActivity(Intent intent)
        {
            Console.WriteLine("intent: " + intent.Action + " " + intent.Data);
        }
    }
}
