// Stands in for Android.App.AlertDialog and its Builder. Show() prints
// "dialog: TITLE: MESSAGE [ok/cancel]" (button texts as given) and the dialog waits for the user.
// Host and tests: AlertDialog.Pending is the open dialog on top (or null); AnswerPositive() /
// AnswerNegative() press its button on the UI thread (UiThread.Send), closing it and running the
// button's handler. Answering negative a dialog without a negative button closes it as the back
// key does, with no handler. Both return false when no dialog is open.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class AlertDialog
    {
        const int ButtonPositive = -1;
        const int ButtonNegative = -2;

        static readonly List<AlertDialog> Open = new List<AlertDialog>();

        readonly string _title;
        readonly string _message;
        readonly string _positiveText;
        readonly EventHandler<DialogClickEventArgs> _positive;
        readonly string _negativeText;
        readonly EventHandler<DialogClickEventArgs> _negative;

        AlertDialog(Builder b)
        {
            _title = b.Title;
            _message = b.Message;
            _positiveText = b.PositiveText;
            _positive = b.Positive;
            _negativeText = b.NegativeText;
            _negative = b.Negative;
        }

        public static AlertDialog Pending
        {
            get { lock (Open) { return Open.Count > 0 ? Open[Open.Count - 1] : null; } }
        }

        public static bool AnswerPositive()
        {
            return Answer(true);
        }

        public static bool AnswerNegative()
        {
            return Answer(false);
        }

        public void Show()
        {
            var buttons = new List<string>();
            if (_positiveText != null) buttons.Add(_positiveText);
            if (_negativeText != null) buttons.Add(_negativeText);
            string title = string.IsNullOrEmpty(_title) ? string.Empty : _title + ": ";
            Console.WriteLine("dialog: " + title + _message + " [" + string.Join("/", buttons) + "]");
            lock (Open)
            {
                Open.Add(this);
            }
        }

        public override string ToString()
        {
            return (string.IsNullOrEmpty(_title) ? string.Empty : _title + ": ") + _message;
        }

        static bool Answer(bool positive)
        {
            AlertDialog dialog;
            lock (Open)
            {
                if (Open.Count == 0)
                {
                    return false;
                }
                dialog = Open[Open.Count - 1];
                Open.RemoveAt(Open.Count - 1);
            }

            var handler = positive ? dialog._positive : dialog._negative;
            if (handler != null)
            {
                int which = positive ? ButtonPositive : ButtonNegative;
                Application.SynchronizationContext.Send(_ => handler(dialog, new DialogClickEventArgs(which)), null);
            }
            return true;
        }

        public class Builder
        {
            internal string Title;
            internal string Message;
            internal string PositiveText;
            internal EventHandler<DialogClickEventArgs> Positive;
            internal string NegativeText;
            internal EventHandler<DialogClickEventArgs> Negative;

            public Builder(Context context)
            {
            }

            public Builder SetTitle(string title)
            {
                Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                Message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                PositiveText = text;
                Positive = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                NegativeText = text;
                Negative = handler;
                return this;
            }

            public AlertDialog Create()
            {
                return new AlertDialog(this);
            }
        }
    }
}
