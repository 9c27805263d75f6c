/*
 * Acts as the master-detail shell: Initialize puts the menu page in the master and shows the
 * scheduled-orders list as the default detail. The NavigateTo overloads either push a page onto a
 * given navigation stack or replace the whole detail with a new NavigationPage.
 * _prevSelectedMenuItem lets each selection path clear the previously marked menu item before
 * marking the new one. Both overloads then close the master panel. The constructor sets no Master,
 * so Initialize must run before any method that reads Master.BindingContext.
 */
using AlbeNia.Core.ViewModels;
using AlbeNia.UI.Interfaces;
using AlbeNia.UI.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlbeNia.UI.Views
{
    public partial class HomeView : MasterDetailPage, IHomePageNavigation
    {
        /// <summary>
        /// The menu item last marked selected by this view, so it can be unmarked when another is
        /// chosen.
        /// </summary>
        MenuItemVM _prevSelectedMenuItem;
        /// <summary>
        /// Holds the detail page that the latest detail replacement swapped out.
        /// </summary>
        private Page _prevDetailPage;
        public HomeView()
        {
        }

        public void Initialize()
        {
            // set up the master page
            var menuPage = NavigationHelper.CreatePage<MenuVM>();
            Master = menuPage;
            // Must follow the Master assignment, because NavigateToDefault reads the menu view
            // model from Master.BindingContext.
            NavigateToDefault();
        }

        /// <summary>
        /// Get the navigation object from the detail page
        /// </summary>
        public INavigation DetailNavigation { 
            get { 
                // Returns null when there is no detail yet, and the overload taking a navigation
                // then does nothing.
                return (Detail == null || Detail.Navigation == null)? null : Detail.Navigation; 
            } 
        }

        /// <summary>
        /// A null argument leaves the current selection as it is.
        /// </summary>
        public void UpdateSelectedMenuItem(MenuItemVM menuItemVM)
        {
            // Recolor the item menu selected
            if (menuItemVM != null)
            {
                if (_prevSelectedMenuItem != null)
                    _prevSelectedMenuItem.Selected = false;
                menuItemVM.Selected = true;
                _prevSelectedMenuItem = menuItemVM;
            }
        }

        public void NavigateToBarcodeScanMenu()
        {            
            var menuVM = this.Master.BindingContext as MenuVM;
            if (menuVM != null)
            {
                // Picks the first item of the scan type. If there is none, nothing is selected or
                // run.
                var scanItem = menuVM.MenuItemList.FirstOrDefault(item => item is ScanServiceOrderMenuItemVM);
                if (scanItem != null)
                {
                    // The highlight moves before the item's command runs.
                    UpdateSelectedMenuItem(scanItem);
                    scanItem.OnSelectedCommand.Execute(null);
                }
            }      
        }

        public void NavigateToDefault()
        {
            var menuVM = this.Master.BindingContext as MenuVM;
            // Without a menu view model or a default item, the detail is left unchanged.
            if (menuVM != null && menuVM.DefaultMenuItem != null)
            {
                //Navigate to a page
                var eventArgs = new ServiceOrderEventArgs(
                   "Scheduled Orders",
                   null,
                   Valdevex.Eol.MobileWebService.Models.ServiceOrderSearchType.Scheduled);
                NavigateTo(menuVM.DefaultMenuItem, typeof(ServiceOrderListVM), eventArgs);
            }            
        }

        public void NavigateTo(INavigation navigation, MenuItemVM menuItemVM, Type pageType, NavigationVMEventArgs eventArgs)
        {
            // A null navigation returns before the selection is touched, so highlight and page
            // stay in step.
            if (navigation == null) return;
            if (menuItemVM != null)
            {
                if (_prevSelectedMenuItem != null)
                    _prevSelectedMenuItem.Selected = false;
                menuItemVM.Selected = true;
                _prevSelectedMenuItem = menuItemVM;
            }
            var page = NavigationHelper.CreatePage(pageType, eventArgs);
            // The push is not awaited, so the master panel closes while the page is still being
            // pushed.
            navigation.PushAsync(page);
            IsPresented = false;
        }

        public void NavigateTo(MenuItemVM menuItemVM, Type pageType, NavigationVMEventArgs eventArgs)
        {
            if (menuItemVM != null)
            {
                if (_prevSelectedMenuItem != null)
                    _prevSelectedMenuItem.Selected = false;
                menuItemVM.Selected = true;
                _prevSelectedMenuItem = menuItemVM;
            }
            var page = NavigationHelper.CreatePage(pageType, eventArgs);
            // Saved before the assignment below replaces it.
            _prevDetailPage = Detail;

            //Set a new NavigationPage with the HOME colors
            Detail = new NavigationPage(page)
            {
                //Principal color
                BarBackgroundColor = Color.FromRgb(52, 152, 219)
            };
            IsPresented = false;
        }

        public void ShowMasterPage(bool show)
        {
            IsPresented = show;
        }
    }
}
