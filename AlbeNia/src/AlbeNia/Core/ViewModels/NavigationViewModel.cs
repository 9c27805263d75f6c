using Xamarin.Forms;

namespace AlbeNia.Core.ViewModels
{
    /// <summary>
    /// A view model shown by a page: NavigationHelper hands it the page's Navigation and calls
    /// Init with the navigation arguments.
    /// </summary>
    public class NavigationViewModel : BaseViewModel
    {
        private bool _canLoadMore;

        public INavigation Navigation { get; set; }

        public bool CanLoadMore
        {
            get { return _canLoadMore; }
            set { if (value != _canLoadMore) { _canLoadMore = value; OnPropertyChanged(() => CanLoadMore); } }
        }

        public virtual void Init(object args)
        {
        }
    }
}
