// Stands in for Xamarin.Forms.Platform.Android.FormsApplicationActivity: the activity that hosts a
// Forms application. LoadApplication makes it Application.Current and keeps it; there is no native
// page renderer behind it here: the host reads Application.Current.MainPage. As on Android, the
// modal pages belong to the platform's page: a new MainPage starts with none.
namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : global::Android.App.Activity
    {
        Application _application;

        protected void LoadApplication(Application application)
        {
            _application = application;
            Application.Current = application;
            application.PropertyChanged += (sender, e) =>
            {
                while (e.PropertyName == nameof(Application.MainPage) && application.NavigationProxy.ModalStack.Count > 0)
                    application.NavigationProxy.PopModalAsync(false);
            };
        }
    }
}
