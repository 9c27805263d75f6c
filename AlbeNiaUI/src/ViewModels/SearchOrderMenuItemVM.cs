/*
 * Menu entry that, when selected, opens the search view model on the detail navigation stack under
 * the title "Search Service Orders". It does nothing if the navigation service or its detail stack
 * is unavailable.
 */
using AlbeNia.UI.Interfaces;
using AlbeNia.Core.IOC;
using AlbeNia.Core.ViewModels;

namespace AlbeNia.UI.ViewModels
{
	public class SearchOrderMenuItemVM : MenuItemVM
	{
		public SearchOrderMenuItemVM () : base ()
		{
			Title = "Search Orders";
		}

		protected override void OnSelected ()
		{
			var homePageNavigation = Resolver.Resolve<IHomePageNavigation>();

			if(homePageNavigation != null && homePageNavigation.DetailNavigation != null)
			{
				var eventArgs = new NavigationVMEventArgs("Search Service Orders", null);
				homePageNavigation.NavigateTo(homePageNavigation.DetailNavigation, this, typeof(SearchOrderVM), eventArgs);
			}
		}
	}
}
