/*
 * Holds the side menu. MenuItemList builds its six entries on first read and returns the same
 * collection afterwards. OnMenuSelectedCommand receives the tapped entry as its parameter and runs
 * that entry's OnSelectedCommand, so each entry's own OnSelected decides what happens.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using AlbeNia.Core.ViewModels;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public class MenuVM : BaseViewModel
    {
        const string HEADER_NAME = "Selection Menu";
        private ObservableCollection<MenuItemVM> _menuItemList;

        public string TopHeaderName { get { return HEADER_NAME; } }

        public MenuItemVM DefaultMenuItem
        {
            get
            {
                // Reads the field, not MenuItemList, so this returns null until MenuItemList has
                // been read once. After that it is the scheduled orders entry.
                if (_menuItemList != null && _menuItemList.Count > 0)
                {
                    return _menuItemList[0];
                }
                return null;
            }
        }

        public ObservableCollection<MenuItemVM> MenuItemList
        {
            get
            {
                return (_menuItemList = _menuItemList ?? new ObservableCollection<MenuItemVM>()
                {
                    new ServiceOrderListMenuItemVM(true),
                    new ServiceOrderListMenuItemVM(false),
                    new InProgressListMenuItemVM(),
                    new ScanServiceOrderMenuItemVM(),
                    new SearchOrderMenuItemVM(),
                    new SignoutMenuItemVM()
                });
            }
        }

        private ICommand _onMenuSelectedCommand;
        public ICommand OnMenuSelectedCommand
        {
            get
            {
                return (_onMenuSelectedCommand = _onMenuSelectedCommand ?? new Command((param) => OnMenuSelected(param as MenuItemVM)));
            }
        }

        private void OnMenuSelected(MenuItemVM menuItemVM)
        {
            // A parameter that is not a MenuItemVM becomes null through the `as` cast and is
            // ignored here.
            menuItemVM?.OnSelectedCommand.Execute(null);
        }
    }
}
