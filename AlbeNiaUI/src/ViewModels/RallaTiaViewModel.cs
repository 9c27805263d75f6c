/*
 * Base view model that holds the shared service, dialog and settings objects and ties IsBusy to a
 * progress indicator showing LoadingMsg. Subclasses call VerifyServiceCall on service responses,
 * which logs the user out when a response is missing or unauthenticated.
 */
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using Valdevex.Eol.MobileWebService.Models;
using AlbeNia.Core.IOC;

namespace AlbeNia.UI.ViewModels
{
	public class RallaTiaViewModel : NavigationViewModel
	{
		private const string DEFAULT_LOAD_MSG = "Loading...";

		private IProgressView _progressView = null;

		public RallaTiaViewModel(IRallaTiaService rallatiaService, IMessageDialog messageDialog, IUserSettings userSettings)
		{
			RallaTiaService = rallatiaService;
			MessageDialog = messageDialog;
			UserSettings = userSettings;

			LoadingMsg = DEFAULT_LOAD_MSG;
		}

		public IRallaTiaService RallaTiaService { get; private set; }
		public IMessageDialog MessageDialog { get; private set; }
		public IUserSettings UserSettings { get; private set; }

		protected string LoadingMsg { get; set; }

		public override bool IsBusy
		{
			get { return base.IsBusy; }
			set
			{
				// Only a real change reaches HandleShowHideProgress, so setting true twice does
				// not stack progress views.
				if (value != base.IsBusy)
				{
					base.IsBusy = value;
					HandleShowHideProgress();
				}
			}
		}

		protected virtual bool VerifyServiceCall(MobileAuthenticationDetail authDetails)
		{
			bool rsp = false;
			if (authDetails != null && authDetails.IsAuthenticated)
			{
				rsp = true;
			}else{
				ILoginManager loginManager = Resolver.Resolve<ILoginManager>();
			    if(loginManager != null) loginManager.Logout ();
			}
			return rsp;
		}

		protected void DisplayModalMsg(string title, string msg)
		{
			// Empty messages are dropped; SendMessage takes the message before the title.
			if(!string.IsNullOrEmpty(msg))
				MessageDialog.SendMessage(msg, title);
		}

		private void HandleShowHideProgress()
		{
			if (base.IsBusy)
			{
				// Any view still referenced is hidden before a new one is made. MessageDialog must
				// be non-null here.
				if (_progressView != null)
					_progressView.Hide();

				_progressView = MessageDialog.ShowProgress(LoadingMsg);
				_progressView.Show();
			}
			else
			{
				if (_progressView != null)
					_progressView.Hide();
			}
		}
	}
}
