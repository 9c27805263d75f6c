/*
 * Presents one appointment for display and binding: read-only properties pull status, dates,
 * address and branch details from the wrapped Appointment, and return empty strings when it or its
 * address is missing. Three lazily created commands do the work. One opens the address in the
 * platform's maps app, one hands off to the complete-appointment screen through the
 * GoToCompleteApptScreen callback, and one places a phone call through the resolved device
 * service. The maps link comes from GetUriAddress, which picks a platform prefix and lets
 * AppendAddress add the encoded address parts. GoToCompleteApptScreen has to be assigned before
 * the complete command runs.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Input;
using Valdevex.Eol.MobileWebService.Models;
using AlbeNia.Core.IOC;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    public class AppointmentInfoVM : BaseViewModel 
    {
        /// <summary>
        /// Each prefix starts a maps query for one platform; GetUriAddress appends the address
        /// after the one that matches Device.OS.
        /// </summary>
        private const string IOS_URI_LOCATIONBASED_PREFIX = "http://maps.apple.com/?q=";
        private const string ANDROID_URI_LOCATIONBASED_PREFIX = "geo:0,0?q=";
        private const string WINPHONE_URI_LOCATIONBASED_PREFIX = "bingmaps:?where1=";
        /// <summary>
        /// Goes between address parts: '+' for iOS and Android, ',' for WinPhone.
        /// </summary>
        private const string PLUS_SEPARATOR = "+";
        private const string COMMA_SEPARTOR = ",";

        /// <summary>
        /// Service order id passed to the complete-appointment navigation args, both as a value and
        /// inside their text.
        /// </summary>
        private readonly int _serviceOrderUid;
        private readonly Appointment _appointment;

        private ICommand _launchApptAddressCmd;
        private ICommand _completeAppointmentCmd;
        private ICommand _launchPhoneCallCmd;
       

        /// <summary>
        /// Stores the arguments without checks; a null appointment is allowed and makes every text
        /// property return an empty string.
        /// </summary>
        public AppointmentInfoVM(Appointment appointment, int serviceOrderUid, bool isReviewActivityComplete)
        {
            _serviceOrderUid = serviceOrderUid;
            _appointment = appointment;

            IsReviewActivityComplete = isReviewActivityComplete;
        }


        public string ApptStatus
        {
            get
            {
                // A null status and an empty status both come back as an empty string.
                if (_appointment == null || string.IsNullOrEmpty(_appointment.ApptStatus))
                {
                    return string.Empty;
                }

                return _appointment.ApptStatus;
            }
        }

        public string AppointmentDate
        {
            get
            {
                if (_appointment == null)
                { 
                    return string.Empty;
                }

                // Returned as stored, so a null date on an existing appointment stays null; only a
                // missing appointment maps to empty.
                return _appointment.AppointmentDate;
            }
        }

        public string CompleteApptDate
        {
            get
            {
                if (_appointment == null || _appointment.CompleteApptDate.HasValue == false)
                {
                    return string.Empty;
                }

                // Uses the default DateTime text form of the current culture.
                return _appointment.CompleteApptDate.ToString();
            }
        }

        public bool IsReviewActivityComplete { get; private set; }

        public bool IsReviewActivityNotComplete
        {
            // Derived from AbleToCompleteAppointment, so it is also true when the appointment has
            // no date, even with the review complete.
            get { return !AbleToCompleteAppointment; }
        }

        public bool AbleToCompleteAppointment
        {
            get
            {
                bool value = false;

                if (_appointment != null)
                {
                    // Needs both a non-empty appointment date and a completed review; if either is
                    // missing, the complete action stays unavailable.
                    value =  !string.IsNullOrEmpty(_appointment.AppointmentDate) && IsReviewActivityComplete;
                }

                return value;
            }
        }

        public string FullAddress
        {
            get
            {
                string value = string.Empty;

                if (_appointment != null)
                {
                    // Example: street "1 Oak Rd", city "Town", state "ST" and zip "12345" give "1
                    // Oak Rd Town, ST 12345"; with no address the separators remain as " ,  ".
                    value = string.Format("{0} {1}, {2} {3}", StreetAddress, CityAddress, StateAddress, ZipCode);
                }

                return value;
            }
        }

        public string StreetAddress
        {
            get
            {
                // The same guard on each address part means a missing address yields empty parts
                // instead of a null dereference.
                if (_appointment == null || _appointment.AppointmentAddress == null)
                {
                    return string.Empty;
                }

                return _appointment.AppointmentAddress.AddressLine1;
            }
        }

        public string CityAddress
        {
            get
            {
                if (_appointment == null || _appointment.AppointmentAddress == null)
                {
                    return string.Empty;
                }

                return _appointment.AppointmentAddress.City;
            }
        }

        public string StateAddress
        {
            get
            {
                if (_appointment == null || _appointment.AppointmentAddress == null)
                {
                    return string.Empty;
                }

                return _appointment.AppointmentAddress.State;
            }
        }

        public string ZipCode
        {
            get
            {
                if (_appointment == null || _appointment.AppointmentAddress == null)
                {
                    return string.Empty;
                }

                return _appointment.AppointmentAddress.Zip;
            }
        }

        public string BranchName
        {
            get
            {
                if (_appointment == null)
                {
                    return string.Empty;
                }

                return _appointment.BranchName;
            }
        } 

        public string BranchPhone
        {
            get
            {
                if (_appointment == null)
                {
                    return string.Empty;
                }

                return _appointment.BranchPhone;
            }
        }

        public ICommand LaunchApptAddressCmd
        {
            // Created on first access and cached, so bindings always get the same command
            // instance.
            get { return _launchApptAddressCmd ?? (_launchApptAddressCmd = new Command(() => OnLaunchApptAddress())); }
        }

        public ICommand CompleteAppointmentCmd
        {
            get { return _completeAppointmentCmd ?? (_completeAppointmentCmd = new Command(() => OnCompleteAppointment())); }
        }

        public ICommand LaunchPhoneCallCmd
        {
            // The parameter is cast with 'as', so a parameter that is not a string arrives as null
            // and no call is placed.
            get { return _launchPhoneCallCmd ?? (_launchPhoneCallCmd = new Command((param) => OnLaunchPhoneCall(param as string))); }
		}		

        private void OnCompleteAppointment()
        {
			// The resolved navigation is only checked for null; the move itself goes through the
			// GoToCompleteApptScreen callback.
			IHomePageNavigation nav = AlbeNia.Core.IOC.Resolver.Resolve<IHomePageNavigation>();
			if (nav != null)
			{
                // Example: service order 42 passes the text "Complete Appt 42" together with the
                // id 42.
                NavigationVMEventArgs args = new NavigationVMEventArgs(String.Format("Complete Appt {0}", _serviceOrderUid), _serviceOrderUid);

			    // Invoking an unassigned callback throws NullReferenceException, so it must be set
			    // before this command runs.
			    GoToCompleteApptScreen(args);


			}
			
		}

	    /// <summary>
	    /// Receives the navigation args typed as object; whoever assigns it decides how the screen
	    /// is opened.
	    /// </summary>
	    public Action<object> GoToCompleteApptScreen { get; set; }
	    
		private void OnLaunchApptAddress()
        {
            var uriAddress = GetUriAddress();

            // Unsupported platforms produce an empty string, so nothing is opened.
            if (!string.IsNullOrEmpty(uriAddress))
            {
				try
				{
				    // A failure to build the Uri or to open it becomes a message instead of
				    // escaping the command; with no dialog service, it is dropped silently.
				    Device.OpenUri(new Uri(uriAddress));
				}
				catch (Exception)
				{
				    IMessageDialog msg = AlbeNia.Core.IOC.Resolver.Resolve<IMessageDialog>();
                    if(msg != null)
						msg.SendMessage("Unable to open appointment address link");
				}                                                                                                                             
            }
        }

        private string GetUriAddress()
        {
            var url = new StringBuilder();
                              
            if (Device.OS == TargetPlatform.iOS)
            {
                url.Append(IOS_URI_LOCATIONBASED_PREFIX);
                AppendAddress(url, PLUS_SEPARATOR);
		
				//replace spaces with '+'
				url = url.Replace(' ', '+');
            }
            else if (Device.OS == TargetPlatform.Android)
            {
                url.Append(ANDROID_URI_LOCATIONBASED_PREFIX);
                // On Android the separators between parts are '+', and the encoding turns the
                // spaces inside each part into '+' as well.
                AppendAddress(url, PLUS_SEPARATOR);
            }
            else if (Device.OS == TargetPlatform.WinPhone)
            {
                url.Append(WINPHONE_URI_LOCATIONBASED_PREFIX);
                AppendAddress(url, COMMA_SEPARTOR);
            }
                                              
            return url.ToString();
        }

        /// <summary>
        /// Appends street, city, state and zip in that order, each URL-encoded so a '#' or '&' stays
        /// in the query, with the separator between them; empty parts still leave their separators.
        /// </summary>
        private void AppendAddress(StringBuilder sb, string separator)
        {
            sb.Append(WebUtility.UrlEncode(this.StreetAddress));
            sb.Append(separator);

            sb.Append(WebUtility.UrlEncode(this.CityAddress));
            sb.Append(separator);

            sb.Append(WebUtility.UrlEncode(this.StateAddress));
            sb.Append(separator);

            sb.Append(WebUtility.UrlEncode(this.ZipCode));                                               
        }

		private void OnLaunchPhoneCall(string phoneNumber)
		{
            // The service is resolved on every call; an empty number or a missing service makes
            // the command do nothing.
            IDeviceService deviceService = Resolver.Resolve<IDeviceService>();
		    if((string.IsNullOrEmpty(phoneNumber) == false) && (deviceService != null))
		    {
			    deviceService.MakePhoneCall(phoneNumber);
		    }
		}
    }
}
