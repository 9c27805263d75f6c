using Xamarin.Forms;

namespace AlbeNia.UI
{
    public class MasterDetailPageEx : MasterDetailPage
    {
        static MasterDetailPageEx()
        {
            // Property changes are forwarded to Master/Detail only through these callbacks, so
            // assigning MasterPage or DetailPage is what actually swaps the displayed page.
            MasterPageProperty = BindableProperty.Create<MasterDetailPageEx, Page>(p => p.MasterPage, null,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) => ((MasterDetailPageEx)bindable).SetMasterPage(newValue));
            DetailPageProperty = BindableProperty.Create<MasterDetailPageEx, Page>(p => p.DetailPage, null,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) => ((MasterDetailPageEx)bindable).SetDetailPage(newValue));
        }

        public static readonly BindableProperty MasterPageProperty;
        public static readonly BindableProperty DetailPageProperty;


        /// <summary>
        /// Called when MasterPageProperty binding property has changed
        /// </summary>
        private void SetMasterPage(Page masterPage)
        {
            // Just sets the value in MasterDetailPage.Master, this control automatically adds some behavior for Master
            if (masterPage != null)
            {
                Master = masterPage;
            }
        }

        /// <summary>
        /// Called then DetailPageProperty binding property has changed
        /// </summary>
        private void SetDetailPage(Page detailPage)
        {
            // Just sets the value in MasterDetailPage.Detail
            if (detailPage != null)
            {
                Detail = detailPage;
            }
        }

        public MasterDetailPageEx()
        {
        }

        public Page MasterPage
        {
            get { return (Page) GetValue(MasterPageProperty); }
            set { SetValue(MasterPageProperty, value); }
        }

        public Page DetailPage
        {
            get { return (Page) GetValue(DetailPageProperty); }
            set { SetValue(DetailPageProperty, value); }
        }
    }
}
