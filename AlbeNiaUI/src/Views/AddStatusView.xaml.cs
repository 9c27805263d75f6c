/*
 * Code-behind for the add-status page; it only loads the layout defined in XAML.
 */
using Xamarin.Forms;

namespace AlbeNia.UI.Views
{
    public partial class AddStatusView : ContentPage
    {
        public AddStatusView()
        {
            InitializeComponent();
        }
    }
}
