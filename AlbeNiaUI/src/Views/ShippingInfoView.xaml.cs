/*
 * Shipping info page. Errors thrown while loading its XAML are caught here, so the page is still
 * constructed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlbeNia.UI.Views
{
    public partial class ShippingInfoView : ContentPage
    {
        public ShippingInfoView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                var l = ex.Message;
            }
        }
    }
}
