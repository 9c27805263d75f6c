/*
 * Base for side-menu entries. Each subclass sets Title and implements OnSelected, and
 * OnSelectedCommand wraps OnSelected in a single, lazily created Command. Icon defaults to
 * "account.png", and IconSource builds a new file-based ImageSource on each read.
 */
using System.Windows.Input;
using AlbeNia.Core.ViewModels;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public abstract class MenuItemVM : BaseViewModel
    {
        private ICommand _onSelectedCommand;

        protected MenuItemVM()
        {
            Icon = "account.png";
        }

        public virtual bool Selected { get; set; }

        public virtual ImageSource IconSource { get { return ImageSource.FromFile(Icon); } }

        protected abstract void OnSelected();  

        public ICommand OnSelectedCommand
        {
            get
            {
                return (_onSelectedCommand = _onSelectedCommand ?? new Command(() => OnSelected()));
            }
        }
    }
}
