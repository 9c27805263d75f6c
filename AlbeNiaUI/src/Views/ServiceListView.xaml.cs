/*
 * Service list page. Errors thrown while loading its XAML are caught, so construction still
 * succeeds.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlbeNia.UI.Views
{
    public partial class ServiceListView : ContentPage
    {
        public ServiceListView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }
    }
}
