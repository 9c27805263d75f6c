/*
 * Menu entry for one of two order lists. The constructor flag picks both the title and the search
 * type that is passed to ServiceOrderListVM through home page navigation when the entry is
 * selected.
 */
using AlbeNia.Core.IOC;
using AlbeNia.UI.Interfaces;
using Valdevex.Eol.MobileWebService.Models;

namespace AlbeNia.UI.ViewModels
{
    public class ServiceOrderListMenuItemVM : MenuItemVM
    {
        const string TITLE_SCHEDULED = "Scheduled Orders";
        const string TITLE_UNSCHEDULED = "Unscheduled Orders";
        private readonly bool _scheduled;

        public ServiceOrderListMenuItemVM(bool scheduled)
            : base()
        {
            _scheduled = scheduled;
            Title = _scheduled ? TITLE_SCHEDULED : TITLE_UNSCHEDULED;
        }

        public bool IsScheduled { get { return _scheduled; } }

        protected override void OnSelected()
        {
            // If IHomePageNavigation resolves to null, selecting the entry does nothing.
            var homePageNavigation = Resolver.Resolve<IHomePageNavigation>();
            if (homePageNavigation != null)
            {
                // No data context is passed. This constructor leaves FirstName and LastName null
                // and ServiceOrderUID 0 in the resulting search criteria.
                var args = new ServiceOrderEventArgs(Title, null, _scheduled ?
                    ServiceOrderSearchType.Scheduled :
                    ServiceOrderSearchType.Unscheduled);
                homePageNavigation.NavigateTo(this, typeof(ServiceOrderListVM), args);
            }
        }
    }
}
