/*
 * Backs a settings screen: the demo-mode and production-URL toggles write straight through to the
 * shared IUserSettings, and the displayed service URL is derived from them. On apply, it
 * re-registers IRallaTiaService in the app's container as the mock or the real implementation,
 * refreshes the real client, commits the settings and pops the page. It also shows the last saved
 * error text from "error.txt" and can delete that file to clear it.
 */
using System.Linq.Expressions;
using System.Windows.Input;
using AlbeNia.Core.IOC;
using AlbeNia.Services.Interfaces;
using AlbeNia.Services.Services;
using AlbeNia.UI.Interfaces;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public class UserSettingsVM : RallaTiaViewModel
    {
        private ICommand _onClearExceptionCommand;
        private ICommand _onApplyCommand;

	
        /// <summary>
        /// Last stored error text, loaded once in the constructor; empty when nothing was read or
        /// after a successful clear.
        /// </summary>
        private string _lastException = string.Empty;
        public UserSettingsVM(IRallaTiaService rallatiaService, IMessageDialog messageDialog, IUserSettings userSettings) 
            : base(rallatiaService, messageDialog, userSettings)
        {
            // With no device service, no error text is loaded and HasException stays false.
            IDeviceService deviceService = Resolver.Resolve<IDeviceService>();
            if (deviceService != null)
            {
                _lastException = deviceService.LoadTextFile("error.txt");
            }
        }

        public bool IsDemoMode
        {
            get
            {
                return UserSettings.IsDemoMode;
            }
            set
            {
                if (value != UserSettings.IsDemoMode)
                {
                    UserSettings.IsDemoMode = value;
                    // WebServiceURL is raised too, because its value depends on this flag.
                    OnPropertyChanged(() => IsDemoMode);
                    OnPropertyChanged(() => WebServiceURL);
                }
            }
        }

        public bool UseProductionUrl
        {
            get
            {
                return UserSettings.UseProdURL;
            }
            set
            {
                if (value != UserSettings.UseProdURL)
                {
                    UserSettings.UseProdURL = value;
                    OnPropertyChanged(() => UseProductionUrl);
                    // WebServiceURL is raised too, because it picks between the production and
                    // test defaults using this flag.
                    OnPropertyChanged(() => WebServiceURL);
                }
            }
        }

        public string WebServiceURL
        {
            get
            {
                // Demo mode always shows "N/A"; otherwise UseProdURL chooses between the
                // production and test defaults.
                string val = "N/A";
                if (!UserSettings.IsDemoMode)
                {
                    val = UserSettings.UseProdURL ? UserSettings.ProdServiceUrlDefault : UserSettings.TestServiceUrlDefault;
                }
                return val;
            }
        }

        public bool HasException
        {
            get
            {
                return !string.IsNullOrEmpty(_lastException);
            }
        }

        public string LastException
        {
            get
            {
                return _lastException;
            }
        }

        public ICommand OnClearExceptionCommand
        {
            get { return _onClearExceptionCommand ?? (_onClearExceptionCommand = new Command(() => OnClearException())); }
        }

        public ICommand OnApplyCommand
        {
            get { return _onApplyCommand ?? (_onApplyCommand = new Command(() => OnApply())); }
        }

		private void OnApply()
		{
		    AlbeNiaApp mobileApp = Application.Current as AlbeNiaApp;
		    // Nothing happens, including commit and navigation, unless the current app is
		    // AlbeNiaApp with a container.
		    if ((mobileApp != null) && (mobileApp.DependencyContainer != null))
		    {
		        // Demo mode swaps in the mock service as the single IRallaTiaService registration.
		        if (IsDemoMode)
		        {
                    mobileApp.DependencyContainer.RegisterSingle<IRallaTiaService, RallaTiaMockService>();

		        }
		        else
		        {
                    mobileApp.DependencyContainer.RegisterSingle<IRallaTiaService, RallaTiaService>();
                    // If the real service cannot be resolved, the mock is registered instead so a
                    // service is still available; RefreshClient then runs on whichever one
                    // resolved.
                    var rallaTiaService = Resolver.Resolve<IRallaTiaService>();
                    if (rallaTiaService == null)
                    {
                        mobileApp.DependencyContainer.RegisterSingle<IRallaTiaService, RallaTiaMockService>();
                        rallaTiaService = Resolver.Resolve<IRallaTiaService>();
                    }

                    if (rallaTiaService != null)
                    {
                        rallaTiaService.RefreshClient();
                    }
		        }

			    // Runs after the registration in both modes.
			    UserSettings.CommitChanges();
			
                // PopAsync is not awaited, so the method returns before the page is gone.
                base.Navigation.PopAsync();
		    }
		}

        private void OnClearException()
        {
            IDeviceService deviceService = Resolver.Resolve<IDeviceService>();
            if (deviceService != null)
            {
                // The in-memory text is cleared only when removal reports success, so the display
                // keeps showing the error while the file remains.
                var success = deviceService.RemoveFile("error.txt");
                if (success)
                {
                    _lastException = string.Empty;
                    OnPropertyChanged(() => HasException);
                    OnPropertyChanged(() => LastException);
                }
            }
        }
    }
}
