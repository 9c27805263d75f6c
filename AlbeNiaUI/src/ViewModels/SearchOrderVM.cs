/*
 * Backs the service-order search form. The name and order-number fields raise change notifications
 * only when their value differs. OnSearchCommand takes a parameter string that picks the kind of
 * search, then navigates to the service order list with the matching criteria.
 */
using System.Windows.Input;

using AlbeNia.UI.Interfaces;

using Xamarin.Forms;

using AlbeNia.Core.ViewModels;
using AlbeNia.Core.IOC;

namespace AlbeNia.UI.ViewModels
{
	public class SearchOrderVM : NavigationViewModel
	{
		const string SEARCH_BYNAME = "SearchName";
		const string SEARCH_BYSONUM = "SearchSONum";

		ICommand _onSearchCommand;
		string _firstName = string.Empty;
		string _lastName = string.Empty;
		string _orderNum = string.Empty;

		public SearchOrderVM () : base ()
		{
		}

		public string FirstName
		{
			get { return _firstName; }
			set 
			{
				if(value != _firstName)
				{
					_firstName = value;
					OnPropertyChanged(()=>FirstName);
				}
			}
		}

		public string LastName
		{
			get { return _lastName; }
			set 
			{
				if(value != _lastName)
				{
					_lastName = value;
					OnPropertyChanged(()=>LastName);
				}
			}
		}

		public string OrderNum
		{
			get { return _orderNum; }
			set 
			{
				if(value != _orderNum)
				{
					_orderNum = value;
					OnPropertyChanged(()=>OrderNum);
				}
			}
		}

		public ICommand OnSearchCommand
		{
			get 
			{ 
				// The command is created on first read and reused after that.
				return _onSearchCommand ?? (_onSearchCommand = new Command (
				(param) => OnSearch(param as string)
				));
			}
		}

		void OnSearch(string searchType)
		{
			var homePageNavigation = Resolver.Resolve<IHomePageNavigation>();

			if(homePageNavigation != null)
			{
				ServiceOrderEventArgs eventArgs = null;

				// A null, empty or unknown parameter leaves eventArgs null, so no navigation
				// happens.
				if(!string.IsNullOrEmpty(searchType))
				{
					switch(searchType)
					{
						case SEARCH_BYNAME:
						{
							// Names are sent as entered, even when both are empty.
							eventArgs = new ServiceOrderEventArgs("Search Result(s)", null, _firstName, _lastName);
							break;
						}
						case SEARCH_BYSONUM:
						{
							int orderNum = 0;

							// Only positive whole numbers pass: "125" searches for 125, while "0",
							// "-3" or "12a" do nothing.
							if(int.TryParse(_orderNum, out orderNum) && orderNum > 0)
							{
								eventArgs = new ServiceOrderEventArgs("Search Result(s)", null, orderNum);
							}
							break;
						}
					}
				}

				if(eventArgs != null)
				{
					homePageNavigation.NavigateTo(null, typeof(ServiceOrderListVM), eventArgs);
				}
			}
		}
	}
}
