/*
 * Navigation contract used by the menu view models. It exposes the detail navigation stack, shows
 * or hides the master page, marks the selected menu item, and navigates to a view model type with
 * event args.
 */
using System;

using Xamarin.Forms;

using AlbeNia.UI.ViewModels;

using AlbeNia.Core.ViewModels;

namespace AlbeNia.UI.Interfaces
{
	public interface IHomePageNavigation
	{
		INavigation DetailNavigation{ get; }

		void ShowMasterPage (bool show);

		void NavigateToBarcodeScanMenu ();

		void UpdateSelectedMenuItem (MenuItemVM menuItemVM);

		void NavigateToDefault ();

		void NavigateTo (MenuItemVM menuItemVM, Type pageType, NavigationVMEventArgs eventArgs);

		void NavigateTo (INavigation navigation, MenuItemVM menuItemVM, Type pageType, NavigationVMEventArgs eventArgs);
	}
}
