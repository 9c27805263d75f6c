/*
 * Menu entry that, when selected, marks itself as the selected item, hides the master page, awaits
 * a barcode scan and navigates to the scanned service order.
 */
using System;

using AlbeNia.UI.Interfaces;
using AlbeNia.Core.IOC;

namespace AlbeNia.UI.ViewModels
{
	public class ScanServiceOrderMenuItemVM : MenuItemVM
	{
		public ScanServiceOrderMenuItemVM () : base ()
		{
			Title = "Scan Service Order";
		}

		protected async override void OnSelected ()
		{
			var searchServiceOrder = Resolver.Resolve<ISearchServiceOrder>();
			var homePageNavigation = Resolver.Resolve<IHomePageNavigation>();

			// If either service cannot be resolved, selecting the item does nothing.
			if(searchServiceOrder != null && homePageNavigation != null)
			{
				homePageNavigation.UpdateSelectedMenuItem(this);
				homePageNavigation.ShowMasterPage(false);

				var serviceOrder = await searchServiceOrder.BarcodeScanServiceOrder();
				searchServiceOrder.NavigateToServiceOrder(serviceOrder);
			}
		}
	}
}
