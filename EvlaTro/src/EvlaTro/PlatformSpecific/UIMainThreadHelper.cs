/*
 * Gives platform code the current Forms context and a way to run actions on Android's main thread:
 * directly when the caller is already there, otherwise by posting them.
 */
using System;
using System.Threading;

using Android.App;
using Android.Content;

using Xamarin.Forms;

namespace EvlaTro.PlatformSpecific
{
    public static class UIMainThreadHelper
    {
        public static Android.Content.Context CurrentActivityContext
        {
            get
            {
                return Forms.Context;
            }
        }

        public static void ExecuteOnMainThread(Action action)
        {
            // Comparing synchronization contexts tells whether the caller is on the UI thread; a
            // direct call lets exceptions reach the caller.
            if (Android.App.Application.SynchronizationContext == SynchronizationContext.Current)
            {
                action();
            }
            else
            {
                // Posted work runs later, and TryCatchWrapperMethod swallows its exceptions, so
                // the caller never sees them.
                Android.App.Application.SynchronizationContext.Post(_ => TryCatchWrapperMethod(action), null);
            }
        }

        static void TryCatchWrapperMethod(System.Action action)
        {
            try
            {
                action();
            }
            catch
            {

            }
        }

    }
}
