/*
 * Adds a menu entry that, when selected, opens ServiceOrderListVM with the
 * InProgressAppointmentMet search type and no data context.
 */
using AlbeNia.Core.IOC;
using AlbeNia.UI.Interfaces;
using Valdevex.Eol.MobileWebService.Models;

namespace AlbeNia.UI.ViewModels
{
    public class InProgressListMenuItemVM : MenuItemVM
    {
        /// <summary>
        /// This text also becomes the list page title.
        /// </summary>
        const string TITLE = "Appt Met - Pending";

        public InProgressListMenuItemVM()
            : base()
        {
            Title = TITLE;
        }

        protected override void OnSelected()
        {
            var homePageNavigation = Resolver.Resolve<IHomePageNavigation>();
            // If no IHomePageNavigation is registered, selecting the entry does nothing and shows
            // no message.
            if (homePageNavigation != null)
            {
                // Opens the same paged order list with the in-progress search type, titled with
                // this entry's title.
                var args = new ServiceOrderEventArgs(Title, null, ServiceOrderSearchType.InProgressAppointmentMet);
                homePageNavigation.NavigateTo(this, typeof(ServiceOrderListVM), args);
            }
        }
    }
}
