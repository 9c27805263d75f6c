/*
 * Wraps the AndHUD progress overlay. Show and any change of Title display or update it on the main
 * thread while IsShowing is set, and Hide clears the flag and dismisses it.
 */
using AndroidHUD;
using AlbeNia.UI.Interfaces;

namespace EvlaTro.PlatformSpecific
{
    public class ProgressView : IProgressView
    {
        string _title = string.Empty;
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Refreshing only on change avoids re-showing the HUD for the same title; while
                // hidden, the new title is kept for the next Show.
                if (value != this._title)
                {
                    this._title = value;
                    this.Refresh();
                }
            }
        }

        public virtual bool IsShowing
        {
            get;
            private set;
        }

        public void Show()
        {
            if (!this.IsShowing)
            {
                this.IsShowing = true;
                this.Refresh();
            }
        }

        public void Hide()
        {
            // Hide dismisses the HUD even when it was not showing.
            this.IsShowing = false;
            UIMainThreadHelper.ExecuteOnMainThread(delegate
            {
                AndHUD.Shared.Dismiss(UIMainThreadHelper.CurrentActivityContext);
            });
        }

        private void Refresh()
        {
            if (this.IsShowing)
            {
                UIMainThreadHelper.ExecuteOnMainThread(delegate
                {
                    // MaskType.Black masks the screen behind the HUD while it shows.
                    AndHUD.Shared.Show(UIMainThreadHelper.CurrentActivityContext, this.Title, -1, AndroidHUD.MaskType.Black);
                });
            }
        }
    }
}
