/*
 * Xamarin.Forms application that builds the dependency container and switches the main page
 * between a login screen and a home screen. The constructor calls GetStartingPage, which runs
 * SetupIOC before the login page is created, so the global Resolver is ready when the login view
 * model is built. ShowLandingPage swaps in a HomeView registered as IHomePageNavigation. Logout
 * logs the stored profile out and returns to the login page, reusing the existing container, in
 * which the app has registered itself as ILoginManager.
 */
using Autofac;
using BarCodeScanner;
using AlbeNia.Core.Extensions;
using AlbeNia.Core.IOC;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.Services.Services;
using AlbeNia.UI;
using AlbeNia.UI.Interfaces;
using AlbeNia.UI.ViewModels;
using AlbeNia.UI.Views;
using Xamarin.Forms;
using System.Reflection;
using BarCodeScannerUI.ViewModels;

namespace AlbeNia.UI
{
    public class AlbeNiaApp : Application, ILoginManager
    {
        public AlbeNiaApp()
        {
            MainPage = GetStartingPage();
        }

        public IDependencyContainer DependencyContainer { get; private set; }

        /// <summary>
        /// Static and set from outside this class; AddDocumentPage doubles its sizes when this is
        /// 768 or more.
        /// </summary>
        public static int ScreenWidth { get; set; }

        public Page GetStartingPage()
        {
            SetupIOC();
            var loginView = NavigationHelper.CreatePage<LoginViewModel>(null) as LoginView;

            return new NavigationPage(loginView);
        }

        protected virtual void RegisterPlatformDependencies()
        {
        }

        public void ShowLandingPage()
        {
            var homeView = new HomeView();
            // Registered before it becomes MainPage, so SearchServiceOrder.NavigateToServiceOrder
            // can resolve this instance to navigate.
            DependencyContainer.Register<IHomePageNavigation>(homeView);
            homeView.Initialize();

            MainPage = homeView;
        }

        public void ShowUserSettingsDialog()
        {
            var eventArgs = new NavigationVMEventArgs("User Settings", null);
            NavigationHelper.NavigateTo<UserSettingsVM>(MainPage.Navigation, eventArgs);
        }

        public void Logout()
        {
            var service = Resolver.Resolve<IRallaTiaService>();
            var settings = Resolver.Resolve<IUserSettings>();
            // The service logout runs only when both resolve; the login page is shown either way.
            if (service != null && settings != null)
                service.Logout(settings.UserProfile);

            // SetupIOC finds the container already built, so only a fresh login page is made.
            MainPage = GetStartingPage();
        }

        private void SetupIOC()
        {
            // The container is built once per app instance; after Logout rebuilds the starting
            // page, the existing registrations, including this app instance as ILoginManager, are
            // kept. A new instance (the activity created again) builds its own and publishes it.
            if (DependencyContainer == null)
            {
                var builder = new ContainerBuilder();

                // The scanner comes from the platform through DependencyService and is kept as a
                // single instance.
                builder.Register(item => DependencyService.Get<IBarCodeScanner>()).SingleInstance();
                builder.RegisterMvvmComponents
                    (
                        typeof (BarCodeViewModel).GetTypeInfo().Assembly
                    );
                builder.RegisterMvvmComponents
                    (
                        typeof(ServiceOrderDetailVM).GetTypeInfo().Assembly
                    );

                IContainer container = builder.Build();

                DependencyContainer = new AutofacContainer(container);

                DependencyContainer.RegisterSingle<IUserSettings, UserSettings>();
                DependencyContainer.RegisterSingle<ISearchServiceOrder, Services.SearchServiceOrder>();
                DependencyContainer.Register<ILoginManager>(this);
                DependencyContainer.RegisterSingle<IRallaTiaService, RallaTiaService>();

                RegisterPlatformDependencies();

                // Must come before the demo-mode check below, which resolves through this
                // Resolver.
                Resolver.SetResolver(DependencyContainer.GetResolver());
                // A saved demo mode takes effect at start, as Apply does in the settings.
                if (Resolver.Resolve<IUserSettings>().IsDemoMode)
                    DependencyContainer.RegisterSingle<IRallaTiaService, RallaTiaMockService>();
            }
        }
    }
}
