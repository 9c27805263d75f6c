using AlbeNia.UI.ViewModels;
using Xamarin.Forms;

namespace AlbeNia.UI.Views
{
    /// <summary>
    /// The camera page for one document type; on a phone it is drawn by the platform's camera
    /// page renderer.
    /// </summary>
    public class CameraView : ContentPage
    {
        public DocumentVM DocumentVM { get; set; }
    }
}
