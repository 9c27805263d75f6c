/*
 * Page for performing appointment completion; only loads its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlbeNia.UI.Views
{
    public partial class PerformCompleteApptView : ContentPage
    {
        public PerformCompleteApptView()
        {
            InitializeComponent();
        }
    }
}
