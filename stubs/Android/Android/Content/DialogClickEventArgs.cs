// Stands in for Android.Content.DialogClickEventArgs: which dialog button was pressed
// (-1 positive, -2 negative).
using System;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
