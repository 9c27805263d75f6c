/*
 * Drives the login screen. Username and Password are bound fields that raise change notifications.
 * OnLoginCommand runs OnLogin, which needs both fields filled, sets IsBusy and calls Login on the
 * service currently registered. On an authenticated profile it shows a success toast, stores the
 * profile in UserSettings and asks the ILoginManager to show the landing page. A rejected login or
 * a thrown exception produces a toast or modal message, and IsBusy is reset in every case.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using AlbeNia.Core.IOC;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public class LoginViewModel : RallaTiaViewModel
    {
        private string _username = string.Empty;
        private string _password = string.Empty;

        public LoginViewModel(IRallaTiaService rallatiaService, IMessageDialog messageDialog, IUserSettings userSettings)
            : base(rallatiaService, messageDialog, userSettings)
        {
            // Set once here; OnLogin never changes LoadingMsg, so every login attempt shows this
            // text.
            LoadingMsg = "Logging into rallaTia...";
        }

        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                // Equal values raise no PropertyChanged; OnLogin clears both fields through these
                // setters so the bound entries empty as well.
                if (value != _username)
                {
                    _username = value;
                    OnPropertyChanged(()=> Username);
                }
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                if (value != _password)
                {
                    _password = value;
                    OnPropertyChanged(() => Password);
                }
            }
        }

        public string BuildNumber
        {
            get
            {
                string buildVersion = "1.0.0.0";
                var deviceService = Resolver.Resolve<IDeviceService>();
                if (deviceService != null)
                {
                    buildVersion = deviceService.GetBuildVersion();
                }
                return buildVersion;
            }
        }

        private ICommand _onLoginCommand;
        /// <summary>
        /// Created on first read and cached, so every binding shares one Command instance.
        /// </summary>
        public ICommand OnLoginCommand
        {
            get
            {
                return _onLoginCommand ??
                       (_onLoginCommand = new Command(async () =>
                                                        {
                                                            await OnLogin();
                                                        }));
            }
        }

        private ICommand _onLaunchSettingsCommand;
        public ICommand OnLaunchSettingsCommand
        {
            get
            {
                return _onLaunchSettingsCommand ??
                       (_onLaunchSettingsCommand = new Command(async () =>
                                                              {
                                                                  OnLaunchSettings();
                                                              }));
            }
        }

        private async Task OnLogin()
        {
            // Unless both fields hold text, the command does nothing: no busy state and no
            // message.
            if(string.IsNullOrEmpty(_username) || string.IsNullOrEmpty(_password))
                return;

            IsBusy = true;
            try
            {
                // The service registered now: the settings may have switched it since this page was made.
                var userProfile = await Resolver.Resolve<IRallaTiaService>().Login(_username, _password);
                // The credentials are cleared as soon as Login returns, whether or not it
                // succeeded. An exception thrown by Login skips these lines, so the entered text
                // stays.
                Username = string.Empty;
                Password = string.Empty;

                // A null profile and a profile with IsAuthenticated false both count as failed
                // logins.
                if (userProfile != null && userProfile.IsAuthenticated)
                {
                    MessageDialog.SendToast(string.Format("{0} logged in successfully", userProfile.CurrentUsersName));

                    // ServiceOrderListVM later passes UserSettings.UserProfile to GetOrders, so
                    // the profile is stored before the landing page opens.
                    UserSettings.UserProfile = userProfile;
                    LaunchLandingPage();
                }
                else
                {
                    // A null profile gives empty detail text in the failure toast.
                    string authDetail = userProfile != null ? userProfile.AuthenticationDetail : string.Empty;
                    MessageDialog.SendToast(string.Format("Unable to login with {0}.\n{1}", authDetail, authDetail));
                }
            }
            // This WCF reports a refused connection as a CommunicationException over the HTTP error.
            catch (System.ServiceModel.CommunicationException endpointEx) when (endpointEx is System.ServiceModel.EndpointNotFoundException || endpointEx.InnerException is System.Net.Http.HttpRequestException)
            {
                // Only connection failures match this filter. Any other CommunicationException
                // falls through to the last handler and its generic toast.
                MessageDialog.SendToast("Unable to connect to the service URL.");
            }
            catch (System.Net.WebException webEx)
            {
                // Web errors show a modal with the exception's own message instead of a toast.
                DisplayModalMsg("Data Access Error", webEx.Message);
            }
            catch(Exception ex)
            {
                MessageDialog.SendToast("Login unsuccessful. Please try again.");
            }
            finally
            {
                // In finally, so IsBusy is cleared after success, rejection or any caught
                // exception.
                IsBusy = false;
            }
        }

        private void LaunchLandingPage()
        {
            // Resolved at call time. If it resolves to null, the user stays on the login page with
            // the fields already cleared.
            var loginManager = Resolver.Resolve<ILoginManager>();
            if(loginManager != null)
            {
                loginManager.ShowLandingPage();
            }
        }

        private async void OnLaunchSettings()
        {
            // Resolved at call time; when it resolves to null, the command does nothing.
            var loginManager = Resolver.Resolve<ILoginManager>();
            if (loginManager != null)
            {
                loginManager.ShowUserSettingsDialog();
            }
        }
    }
}
