using Xamarin.Forms;

namespace AlbeNia.UI.Views
{
    /// <summary>
    /// Login page; its BindingContext is the LoginViewModel given by NavigationHelper.
    /// </summary>
    public partial class LoginView : ContentPage
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
