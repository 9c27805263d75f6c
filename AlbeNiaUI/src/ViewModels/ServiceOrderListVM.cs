/*
 * Pages order summaries from the service into a bound list. ServiceOrderEventArgs carries the
 * search, and each of its constructors sets the search type plus only the fields that search uses.
 * Init stores the args and runs a refresh, which empties the list and loads the first page.
 * OnCheckLoadMoreCmd is fired with an item and loads the next page only when that item is the last
 * in the list. Each load requests 20 records starting at the current count and appends them, and
 * an empty page stops further loads until the next refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using Valdevex.Eol.MobileWebService.Models;
using AlbeNia.Core;
using AlbeNia.Core.Helpers;
using AlbeNia.Core.IOC;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public class ServiceOrderEventArgs : NavigationVMEventArgs
    {
        public ServiceOrderEventArgs(string title, object dataContext, ServiceOrderSearchType searchType)
            : base(title, dataContext)
        {
            SearchType = searchType;
        }

        /// <summary>
        /// Name search: the type is BasicSearch and ServiceOrderUID stays 0.
        /// </summary>
        public ServiceOrderEventArgs(string title, object dataContext, string firstName, string lastName)
            : base(title, dataContext)
        {
            SearchType = ServiceOrderSearchType.BasicSearch;
            FirstName = firstName;
            LastName = lastName;
        }

        /// <summary>
        /// Order-number search: FirstName and LastName stay null.
        /// </summary>
        public ServiceOrderEventArgs(string title, object dataContext, int serviceOrderUid)
            : base(title, dataContext)
        {
            SearchType = ServiceOrderSearchType.ServiceOrder;
            ServiceOrderUID = serviceOrderUid;
        }

        public ServiceOrderSearchType SearchType { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
        public int ServiceOrderUID { get; private set; }
    }

    public class ServiceOrderListVM : RallaTiaViewModel
    {
        /// <summary>
        /// Page size. For example, after two full pages the list holds 40, so the next request asks
        /// for 20 records from StartIndex 40.
        /// </summary>
        private const int LOAD_SERVICEORDER_COUNT = 20;
        /// <summary>
        /// Set only by Init. CreateSearchCriteria reads it without a null check, so Init must
        /// receive a ServiceOrderEventArgs before the first load.
        /// </summary>
        private ServiceOrderEventArgs _searchOrderEventArgs;

        public ServiceOrderListVM(IRallaTiaService rallatiaService, IMessageDialog messageDialog, IUserSettings userSettings)
            : base(rallatiaService, messageDialog, userSettings)
        {
        }

        private ObservableCollectionEx<ServiceOrderSummary> _serviceOrderList = new ObservableCollectionEx<ServiceOrderSummary>();
        public ObservableCollectionEx<ServiceOrderSummary> ServiceOrderList
        {
            get
            {
                return _serviceOrderList;
            }
            set
            {
                if (value != _serviceOrderList)
                {
                    _serviceOrderList = value;
                    OnPropertyChanged(() => ServiceOrderList);
                }
            }
        }

        private ICommand _refreshCommand;
        private ICommand _onCheckLoadMoreCmd;
        public ICommand OnCheckLoadMoreCmd
        {
            get
            {
                // Expects the item being shown as parameter; anything else becomes null and is
                // ignored by OnCheckLoadMore.
                return (_onCheckLoadMoreCmd = _onCheckLoadMoreCmd ?? new Command(async param => { OnCheckLoadMore(param as ServiceOrderSummary); }));
            }
        }
        public ICommand OnRefreshCommand
        {
            get
            {
                return (_refreshCommand = _refreshCommand ?? new Command(async () => { await OnRefresh(); }));
            }
        }

        private ICommand _onSelectServiceOrderCmd;
        public ICommand OnSelectServiceOrderCmd
        {
            get
            {
                return (_onSelectServiceOrderCmd = _onSelectServiceOrderCmd ?? new Command((param) => OnSelectServiceOrder(param as ServiceOrderSummary)));
            }
        }

        private ICommand _onPerformBarcodeScanCmd;
        public ICommand OnPerformBarcodeScanCmd
        {
            get
            {
                return (_onPerformBarcodeScanCmd = _onPerformBarcodeScanCmd ?? new Command(() => OnPerformBarcodeScan()));
            }
        }

        public override void Init(object args)
        {
            var eventArgs = args as ServiceOrderEventArgs;
            if (eventArgs != null)
            {
                Title = eventArgs.Title;
                _searchOrderEventArgs = eventArgs;
            }

            // Starts the first load through the same command a manual refresh uses.
            OnRefreshCommand.Execute(null);
        }

        private async Task OnRefresh()
        {
            // A refresh requested while a page is loading is dropped, not queued.
            if (IsBusy)
                return;

            // Clearing also resets paging, because CreateSearchCriteria takes StartIndex from the
            // list count, which is now 0.
            _serviceOrderList.Clear();
            OnPropertyChanged(() => ServiceOrderList);

            // Re-enables paging after an earlier empty page turned it off.
            CanLoadMore = true;
            await OnLoadMore();
        }

        private async Task OnLoadMore()
        {
            if (CanLoadMore == false || IsBusy == true)
                return;

            LoadingMsg = "Loading orders...";
            // Busy is set before the await, so further item events during the call cannot start a
            // second request with the same StartIndex.
            IsBusy = true;
            var criteria = CreateSearchCriteria();
            await PerformLoad(criteria);
        }

        private async Task PerformLoad(MobileTaskSearchCriteria criteria)
        {
            try
            {
                // Uses the profile stored at login.
                var response = await RallaTiaService.GetOrders(UserSettings.UserProfile, criteria);

                if (VerifyServiceCall(response))
                {
                    List<ServiceOrderSummary> loadedServiceOrders = response.OrderSummaries.ToList();

                    // Only an empty page ends paging. A short page, such as 7 of 20, leaves
                    // CanLoadMore true, so reaching its last item requests once more and that
                    // empty result stops loading.
                    if (loadedServiceOrders.Count > 0)
                    {
                        ServiceOrderList.AddRange(loadedServiceOrders);
                        OnPropertyChanged(() => ServiceOrderList);
                    }
                    else
                    {
                        CanLoadMore = false;
                    }
                }
                else
                {
                    // For a response that fails verification, any RequestDetail text is shown as a
                    // message; a null response shows nothing.
                    DisplayAnyErrors(response);
                }
            }
            catch (Exception ex)
            {
                // A call that throws, e.g. with the network down, is shown to the user.
                DisplayModalMsg("Order List", ex.Message);
            }
            finally
            {
                // In finally, so a failed call or a thrown exception never leaves the list stuck
                // busy.
                IsBusy = false;
            }
        }

        private void DisplayAnyErrors(ServiceOrderSummaries serviceOrders)
        {
            if (serviceOrders != null && string.IsNullOrEmpty(serviceOrders.RequestDetail) == false)
            {
                MessageDialog.SendMessage(serviceOrders.RequestDetail, "Order List");
            }
        }

        /// <summary>
        /// A response passes only if it is non-null, passes the base check, is a
        /// ServiceOrderSummaries and has a RequestDetail containing "successfully". For example,
        /// "Orders retrieved successfully" passes, while a null detail or any other text fails and
        /// is then displayed by DisplayAnyErrors.
        /// </summary>
        private bool VerifyServiceCall(MobileAuthenticationDetail authDetails)
        {
            bool isVerified = false;

            if(authDetails != null)
                isVerified = base.VerifyServiceCall(authDetails);

            if (isVerified == true)
            {
                var serviceOrders = authDetails as ServiceOrderSummaries;

                isVerified = serviceOrders != null && serviceOrders.RequestDetail != null && !(serviceOrders.RequestDetail.IndexOf("successfully") < 0);
            }

            return isVerified;
        }

        private MobileTaskSearchCriteria CreateSearchCriteria()
        {
            int startIndex = _serviceOrderList.Count;
            return new MobileTaskSearchCriteria()
            {
                StartIndex = startIndex,
                NumberOfRecordsToReturn = LOAD_SERVICEORDER_COUNT,
                SearchType = _searchOrderEventArgs.SearchType,
                FirstName = _searchOrderEventArgs.FirstName,
                LastName = _searchOrderEventArgs.LastName,
                ServiceOrderNum = _searchOrderEventArgs.ServiceOrderUID
            };
        }

        /// <summary>
        /// Does nothing if IHomePageNavigation resolves to null.
        /// </summary>
        private async void OnPerformBarcodeScan()
        {
            var homepageNav = Resolver.Resolve<IHomePageNavigation>();

            if (homepageNav != null)
            {
                homepageNav.NavigateToBarcodeScanMenu();
            }

        } // End performBarCodeScan()

        private void OnSelectServiceOrder(ServiceOrderSummary serviceOrder)
        {
            if (serviceOrder == null)
                return;

            // The detail page title is the order uid, then " - ", then the applicant name; the
            // summary itself becomes the page's data context.
            var formattedsoNum = string.Format("{0} - {1}", serviceOrder.ServiceOrderUid, serviceOrder.ApplicantName);

            NavigationHelper.NavigateTo<ServiceOrderDetailVM>(Navigation, new NavigationVMEventArgs(formattedsoNum, serviceOrder));
        }

        private async void OnCheckLoadMore(ServiceOrderSummary serviceOrderSummary)
        {
            // Only the current last item triggers a load, and not while busy. For example, with 20
            // items loaded, the item at index 19 requests records from StartIndex 20.
            if (IsBusy == false &&
               serviceOrderSummary != null &&
               _serviceOrderList.Count > 0 &&
               _serviceOrderList[_serviceOrderList.Count - 1] == serviceOrderSummary)
            {
                await OnLoadMore();
            }
        }
    }
}
