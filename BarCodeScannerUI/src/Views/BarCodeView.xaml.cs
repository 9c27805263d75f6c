/*
 * Code-behind page whose layout is loaded from its XAML by InitializeComponent.
 */
using Xamarin.Forms;

namespace BarCodeScannerUI.Views
{
    public partial class BarCodeView : ContentPage
    {
        public BarCodeView()
        {
            InitializeComponent();
        }
    }
}
