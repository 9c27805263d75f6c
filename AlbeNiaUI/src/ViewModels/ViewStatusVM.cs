using Autofac;
using AlbeNia.Core;
using AlbeNia.Core.Helpers;
using AlbeNia.Core.IOC;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using Valdevex.Eol.MobileWebService.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Input;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    /// <summary>
    /// Shows the status history of one order. Its list is kept in step with the shared
    /// StatusListViews.StatusListView collection so other screens see the same items.
    /// </summary>
    public class ViewStatusVM : RallaTiaViewModel
    {
        const string LOADING_MSG = "Adding Status";
        const string ADD_STATUS_TITLE = "Add Status {0}";

        private ObservableCollectionEx<ServiceOrderStatus> _statusListView = new ObservableCollectionEx<ServiceOrderStatus>();
        public ObservableCollectionEx<ServiceOrderStatus> StatusListView 
        {
            // While the shared collection has items, the getter adopts that instance, so changes
            // made through it show here. While it is empty, the local collection is returned
            // unchanged.
            get
            {
                // NOTE:  Only overwrite current information if current collection has items.
                if (StatusListViews.StatusListView.Count > 0)
                {
                    _statusListView = StatusListViews.StatusListView;
                }
                return _statusListView;
            }
            set
            {
                if (value != _statusListView)
                {
                    _statusListView = value;

                    // NOTE:  Synchronizing the view model collection with the shared all status collection.
                    StatusListViews.StatusListView = value;

                    OnPropertyChanged(() => StatusListView);
                }
            }
        }

        public Action<object> GoToAddStatusScreen { get; set; }

        private ICommand _switchFromViewToAddCmd;
        public ICommand SwitchFromViewToAddCmd
        {
            get
            {
                return (_switchFromViewToAddCmd = _switchFromViewToAddCmd ?? new Command(OnSwitchFromViewToAdd));
            }
        }

        private int _serviceOrderUID { get; set; }

        /// <summary>
        /// Order matters: clearing the shared list first makes the StatusListView getter return the
        /// local collection, which is filled and then copied to the shared one. With an empty or
        /// missing statusListView both stay empty.
        /// </summary>
        public ViewStatusVM(IRallaTiaService rallaTiaService, IMessageDialog messageDialog, IUserSettings userSettings, int serviceOrderUID, IEnumerable<ServiceOrderStatus> statusListView)
            : base(rallaTiaService, messageDialog, userSettings)
        {
            // NOTE:  We need to clear the shared list because the system might be using the cache data.
            StatusListViews.StatusListView.Clear();
            LoadingMsg = LOADING_MSG;
            StatusListView.AddRange(statusListView ?? new List<ServiceOrderStatus>());
            StatusListViews.StatusListView.AddRange(StatusListView);
            // Only used for the add screen's title and data context, e.g. UID 512 gives "Add
            // Status 512".
            _serviceOrderUID = serviceOrderUID;
        }

        private void OnSwitchFromViewToAdd()
        {
            // GoToAddStatusScreen must be assigned before this runs; it is invoked without a null
            // check.
            if (Resolver.Resolve<IHomePageNavigation>() != null)
            {
                var args = new NavigationVMEventArgs(string.Format(ADD_STATUS_TITLE, _serviceOrderUID), _serviceOrderUID);
                GoToAddStatusScreen(args);
            }

        } // End SwitchFromViewToAdd()
    }
}
