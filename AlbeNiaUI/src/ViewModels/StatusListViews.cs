/*
 * Keeps one static collection of service order statuses shared by every reader. The getter creates
 * an empty collection on first read, so it never returns null. The setter skips an assignment of
 * the same instance, and a null assignment is replaced by a new empty collection on the next read.
 */
using AlbeNia.Core.Helpers;
using AlbeNia.Core.ViewModels;

namespace AlbeNia.UI.ViewModels
{
    public static class StatusListViews
    {
        private static ObservableCollectionEx<Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus> _statusListView;
        public static ObservableCollectionEx<Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus> StatusListView
        {
            get { 
                if (_statusListView == null)
                {
                    _statusListView = new ObservableCollectionEx<Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus>();
                }
                return _statusListView;
            }
            set
            {
                if (_statusListView == null)
                {
                    _statusListView = new ObservableCollectionEx<Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus>();
                }

                if (value != _statusListView)
                    _statusListView = value;
            }
               
        }
    }
}
