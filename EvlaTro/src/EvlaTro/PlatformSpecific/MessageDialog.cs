/*
 * Shows user messages on Android. It provides alert dialogs built on the current Forms context,
 * toasts posted to the main thread, OK/Cancel confirmations that report the choice through a
 * callback, and a progress HUD wrapper.
 */
using Android.App;
using Android.Content;
using Android.Widget;

using AlbeNia.UI.Interfaces;
using System;

namespace EvlaTro.PlatformSpecific
{
    public class MessageDialog : IMessageDialog
    {
        readonly string OK_MESSAGE = "ok";
        readonly string CANCEL_MESSAGE = "cancel";

        public void SendMessage(string message, string title = null)
        {
            if (!string.IsNullOrEmpty(message))
            {
                // A null or empty message shows nothing. Unlike toasts, the dialog is built on the
                // calling thread without marshalling.
                AlertDialog.Builder alert = new AlertDialog.Builder(UIMainThreadHelper.CurrentActivityContext);
                alert.SetTitle(title ?? string.Empty);
                alert.SetMessage(message);
                // The OK handler is empty, so tapping it only dismisses the dialog.
                alert.SetPositiveButton(OK_MESSAGE, (senderAlert, args) =>
                {
                });
                alert.Create().Show();
            }
        }

        public void SendToast(string message)
        {
            // Long is passed as its int value and cast back in the overload below.
            this.SendToast(message, (int)ToastLength.Long);
        }

        public void SendToast(string message, int duration)
        {
            if (!string.IsNullOrEmpty(message))
            {
                UIMainThreadHelper.ExecuteOnMainThread(delegate
                {
                    // The application context is used, so the toast does not depend on which
                    // activity is current.
                    Toast.MakeText(global::Android.App.Application.Context, message, (ToastLength)duration).Show();
                });
            }
        }

        public void SendConfirmation(string message, string title, Action<bool> confirmationAction)
        {
            // There is no empty-message check here, so the dialog shows even for null text.
            AlertDialog.Builder alert = new AlertDialog.Builder(UIMainThreadHelper.CurrentActivityContext);
            alert.SetTitle(title ?? string.Empty);
            alert.SetMessage(message);
            alert.SetPositiveButton(OK_MESSAGE, (senderAlert, args) =>
            {
                // The callback receives true for OK and false for Cancel; dismissing without a
                // button calls neither.
                confirmationAction(true);
            });

            alert.SetNegativeButton(CANCEL_MESSAGE, (senderAlert, args) =>
            {
                confirmationAction(false);
            });

            alert.Create().Show();
        }

        public IProgressView ShowProgress(string title)
        {
            // The returned view stays hidden until Show is called, because setting Title while not
            // showing only stores it.
            return new ProgressView()
            {
                Title = title
            };
        }
    }
}
