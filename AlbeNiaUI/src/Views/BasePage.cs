using Xamarin.Forms;

namespace AlbeNia.UI.Views
{
    /// <summary>
    /// Base of the code-built pages such as AddDocumentPage.
    /// </summary>
    public class BasePage : ContentPage
    {
        public BasePage() : base()
        {
        }
    }
}
