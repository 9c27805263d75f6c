/*
 * Menu entry titled "Sign out". Selecting it asks the ILoginManager resolved at that moment to log
 * out, and does nothing when that resolves to null.
 */
using AlbeNia.Core.IOC;
using AlbeNia.UI.Interfaces;

namespace AlbeNia.UI.ViewModels
{
    public class SignoutMenuItemVM : MenuItemVM
    {
        public SignoutMenuItemVM()
            : base()
        {
            Title = "Sign out";
        }

        protected override void OnSelected()
        {
            var loginManager = Resolver.Resolve<ILoginManager>();
            if (loginManager != null)
            {
                loginManager.Logout();
            }
        }
    }
}
