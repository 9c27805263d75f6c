/*
 * Presents one applicant and the address of their appointment for binding, and lets the view open
 * that address in the platform's maps app or dial a phone number. The constructor copies the
 * appointment address fields into the four settable properties and joins them, with address line
 * two, into FullAddress. The map command later reads those four properties back, so changing them
 * after construction changes the link but not FullAddress. Phone dialing and error dialogs go
 * through services looked up from the resolver at the moment of the call.
 */
using System;
using System.Net;
using System.Text;
using AlbeNia.Core.ViewModels;
using Valdevex.Eol.MobileWebService.Models;
using System.Windows.Input;
using AlbeNia.Services.Interfaces;
using AlbeNia.Core.IOC;
using Xamarin.Forms;
using AlbeNia.UI.Interfaces;

namespace AlbeNia.UI.ViewModels
{
	public class ApplicantVM : BaseViewModel
	{
		const string IOS_URI_LOCATIONBASED_PREFIX = "http://maps.apple.com/?q=";
		const string ANDROID_URI_LOCATIONBASED_PREFIX = "geo:0,0?q=";
		const string WINPHONE_URI_LOCATIONBASED_PREFIX = "bingmaps:?where1=";
		const string PLUS_SEPARATOR = "+";
		const string COMMA_SEPARTOR = ",";

		Applicant _applicant;
		string _fullAddress;
		string _specialInstructions;

		/// <summary>
		/// Both appointmentInfo and its address must be non-null for any address field to be set;
		/// otherwise FullAddress stays null. Each empty part is skipped along with its leading
		/// separator, so 12 Main St, Apt 4, Springfield, IL and 62704 give "12 Main St Apt 4,
		/// Springfield IL 62704".
		/// </summary>
		public ApplicantVM(Applicant applicant, Appointment appointmentInfo, string specialInstructions)
		{
			_applicant = applicant;
			_specialInstructions = specialInstructions;
			if (appointmentInfo != null && appointmentInfo.AppointmentAddress != null)
			{
				StringBuilder sb = new StringBuilder();
				if (!string.IsNullOrEmpty(appointmentInfo.AppointmentAddress.AddressLine1))
				{
					AppointmentAddress = appointmentInfo.AppointmentAddress.AddressLine1;
					sb.Append(appointmentInfo.AppointmentAddress.AddressLine1);
				}
				if (!string.IsNullOrEmpty(appointmentInfo.AppointmentAddress.AddressLine2))
				{
					sb.Append(" ");
					sb.Append(appointmentInfo.AppointmentAddress.AddressLine2);
				}
				if (!string.IsNullOrEmpty(appointmentInfo.AppointmentAddress.City))
				{
					AppointmentCity = appointmentInfo.AppointmentAddress.City;
					sb.Append(", ");
					sb.Append(appointmentInfo.AppointmentAddress.City);
				}
				if (!string.IsNullOrEmpty(appointmentInfo.AppointmentAddress.State))
				{
					AppointmentState = appointmentInfo.AppointmentAddress.State;
					sb.Append(" ");
					sb.Append(appointmentInfo.AppointmentAddress.State);
				}
				if (!string.IsNullOrEmpty(appointmentInfo.AppointmentAddress.Zip))
				{
					AppointmentZipCode = appointmentInfo.AppointmentAddress.Zip;
					sb.Append(" ");
					sb.Append(appointmentInfo.AppointmentAddress.Zip);
				}
				_fullAddress = sb.ToString();
			}
		}

		public String FullName
		{
			get { 
				if(_applicant == null)
					return string.Empty;
				// A null first or last name formats as empty, so a last name of Smith alone gives
				// " Smith".
				return string.Format("{0} {1}", _applicant.FirstName, _applicant.LastName); 
			}
		}

		public string HomeNumber
		{
			get { return (_applicant == null) ? string.Empty : _applicant.HomeNumber; }
		}

		public string WorkNumber
		{
			get { return (_applicant == null) ? string.Empty : _applicant.WorkNumber; }
		}

		public string MobileNumber
		{
			get { return (_applicant == null) ? string.Empty : _applicant.MobileNumber; }
		}

		public string GenderType
		{
			get { return (_applicant == null) ? string.Empty : _applicant.GenderType.ToString(); }
		}

		public string AppointmentAddress { get; set; }
		public string AppointmentCity { get; set; }
		public string AppointmentState { get; set; }
		public string AppointmentZipCode { get; set; }

		public string FullAddress
		{
			get { return _fullAddress; }
		}

		public string SpecialInstructions
		{
			get{ return _specialInstructions; }

		}

		private ICommand _launchApptAddressCmd;
		public ICommand LaunchApptAddressCmd
		{
			get 
			{
				// Created on first read and cached, so the view always binds the same command
				// instance.
				return _launchApptAddressCmd ?? (_launchApptAddressCmd = new Command(() => { 
					OnLaunchApptAddress();
				}));
			}
		}

		private ICommand _launchPhoneCallCmd;
		public ICommand LaunchPhoneCallCmd
		{
			get 
			{
				// The command parameter must be a string; any other value arrives as null and no
				// call is made.
				return _launchPhoneCallCmd ?? (_launchPhoneCallCmd = new Command(param => { 
					OnLaunchPhoneCall(param as string);
				}));
			}
		}

		private void OnLaunchApptAddress()
		{
			// An unsupported platform yields an empty string, so nothing opens. A malformed URI or
			// a failure from the platform lands in the catch, which shows a message only if a
			// dialog service is registered.
			string uriAdd = GetUriAddress();
			if(!string.IsNullOrEmpty(uriAdd))
			{
				try
				{
					Device.OpenUri(new Uri(uriAdd));
				}catch(Exception ex)
				{
					IMessageDialog msgDialog = Resolver.Resolve<IMessageDialog>();
					if(msgDialog != null) msgDialog.SendMessage("Unable to open appointment address link", null);
				}
			}
		}

		string GetUriAddress()
		{
			StringBuilder sb = new StringBuilder();

			// iOS and Android join fields with '+', and Windows Phone joins them with ','. For 12
			// Main St in Springfield on Android, the result starts
			// "geo:0,0?q=12+Main+St+Springfield".
			if (Device.OS == TargetPlatform.iOS)
			{
				sb.Append(IOS_URI_LOCATIONBASED_PREFIX);
				AppendAddress(sb, PLUS_SEPARATOR);
				sb.Replace(' ', '+');
			}
			else if (Device.OS == TargetPlatform.Android)
			{
				sb.Append(ANDROID_URI_LOCATIONBASED_PREFIX);
				AppendAddress(sb, PLUS_SEPARATOR);
			}
			else if (Device.OS == TargetPlatform.WinPhone)
			{
				sb.Append(WINPHONE_URI_LOCATIONBASED_PREFIX);
				AppendAddress(sb, COMMA_SEPARTOR);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each field is URL-encoded, so a '#' or '&' stays in the query. Separators are always
		/// written, so empty fields leave adjacent separators, e.g. "12+Main+St+++62704".
		/// </summary>
		void AppendAddress(StringBuilder sb, string separator)
		{
			sb.Append(WebUtility.UrlEncode(AppointmentAddress));
			sb.Append(separator);
			sb.Append(WebUtility.UrlEncode(AppointmentCity));
			sb.Append(separator);
			sb.Append(WebUtility.UrlEncode(AppointmentState));
			sb.Append(separator);
			sb.Append(WebUtility.UrlEncode(AppointmentZipCode));
		}

		void OnLaunchPhoneCall(string phoneNumber)
		{
			IDeviceService deviceService = Resolver.Resolve<IDeviceService>();
			// Nothing happens when the number is empty or no device service is registered.
			if(!string.IsNullOrEmpty(phoneNumber) && deviceService != null)
			{
				deviceService.MakePhoneCall(phoneNumber);
			}
		}
	}
}
