/*
 * Loads the full details of one service order and splits them into child view models for the
 * applicant, appointment, procedures, status history and documents. Navigation calls Init, which
 * runs LoadServiceOrderDetailsCmd. The load fetches details by the order's id and checks them; on
 * success it replaces every child, otherwise it shows the server's message. Until a load succeeds,
 * the children built by the constructor from empty models stay bound.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;

using Valdevex.Eol.MobileWebService.Models;

using AlbeNia.Services.Interfaces;
using AlbeNia.Core.ViewModels;
using AlbeNia.UI.Interfaces;

using System.Windows.Input;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
	public class ServiceOrderDetailVM : RallaTiaViewModel
	{
		ApplicantVM _applicantVM;
		AppointmentInfoVM _appointmentInfoVM;
		ProceduresListVM _proceduresListVM;
		ViewStatusVM _viewStatusVM;
		DocumentVM _documentVM;

		public ServiceOrderDetailVM(IRallaTiaService rallatiaService, IMessageDialog messageDialog, IUserSettings userSettings) 
			: base(rallatiaService, messageDialog, userSettings)
		{
			// Placeholders are built from empty models and id 0, so bindings resolve before any
			// order loads.
			ApplicantVM = new ApplicantVM(new Applicant(), new Appointment(), string.Empty);
			AppointmentInfoVM = new AppointmentInfoVM(new Appointment{AppointmentAddress = new Address()}, 0 , true);
			ProceduresListVM = new ProceduresListVM(new Diagnose());
			ViewStatusVM = new ViewStatusVM (rallatiaService, messageDialog, userSettings, 0, new List<ServiceOrderStatus> ());
			DocumentVM = new DocumentVM(rallatiaService, messageDialog, userSettings, 0, new List<ServiceOrderDocument>(), new List<ServiceOrderPendingDocument>(), null);
			// This is set after the base constructor has assigned the default message, and before
			// any load shows progress.
			LoadingMsg = "Loading order details...";
		}

		public ApplicantVM ApplicantVM
		{
			get { return _applicantVM; 	}
			set
			{
				// Change is raised only when a different instance is assigned.
				if(value != _applicantVM)
				{
					_applicantVM = value;
					OnPropertyChanged (() => ApplicantVM);
				}
			}
		}

		public AppointmentInfoVM AppointmentInfoVM
		{
			get { return _appointmentInfoVM; 	}
			set
			{
				if (value != _appointmentInfoVM)
				{
					_appointmentInfoVM = value;
					OnPropertyChanged (() => AppointmentInfoVM);
				}
			}
		}

		public ProceduresListVM ProceduresListVM
		{
			get { return _proceduresListVM; 	}
			set{
				if (value != _proceduresListVM)
				{
					_proceduresListVM = value;
					OnPropertyChanged (() => ProceduresListVM);
				}
			}
		}
		public ViewStatusVM ViewStatusVM
		{
			get { return _viewStatusVM; }
			set{
				if (value != _viewStatusVM) {
					_viewStatusVM = value;
					OnPropertyChanged (() => ViewStatusVM);
				}
			}
		}

		public DocumentVM DocumentVM
		{
			get { return _documentVM; 	}
			set{
				if (value != _documentVM) {
					_documentVM = value;
					OnPropertyChanged (() => DocumentVM);
				}
			}
		}

		private ICommand _loadServiceOrderDetailsCmd;
		public ICommand LoadServiceOrderDetailsCmd
		{
			get 
			{
				// Execute returns at once; the async lambda awaits the load, so its exceptions are
				// observed.
				return _loadServiceOrderDetailsCmd ?? (_loadServiceOrderDetailsCmd = new Command(async param => {
					await LoadServiceOrderDetails(param as ServiceOrderSummary);
				}));
			}
		}

		ServiceOrderDetails _serviceOrderDetails;
		public override void Init (object args)
		{
			NavigationVMEventArgs navVMArgs = args as NavigationVMEventArgs;
			if(navVMArgs != null)
			{
				Title = navVMArgs.Title;
				// A DataContext that is not a ServiceOrderSummary becomes null, which the load
				// ignores.
				ServiceOrderSummary serviceOrderData = navVMArgs.DataContext as ServiceOrderSummary;
					LoadServiceOrderDetailsCmd.Execute(serviceOrderData);
			}
		}

		private async Task LoadServiceOrderDetails(ServiceOrderSummary serviceOrderSummary)
		{
			// IsBusy doubles as a re-entry guard: a second Execute while a load is running returns
			// without fetching.
			if(!IsBusy && serviceOrderSummary != null)
			{
				IsBusy = true;
				try{
					// Kept in the field because DisplayAnyErrors reads it after a failed check.
					_serviceOrderDetails = await RallaTiaService.GetOrderDetails(UserSettings.UserProfile, serviceOrderSummary.ServiceOrderUid);

					if (VerifyServiceCall(_serviceOrderDetails))
					{
						UpdateUIInfo(serviceOrderSummary);
					}else{
						DisplayAnyErrors();
					}

				}catch(Exception ex)
				{
					// Exceptions from the fetch, the check or the child rebuild show their message
					// here; finally always clears IsBusy, which hides the progress view.
					DisplayModalMsg("Data Access Error", ex.Message);
				}finally{
					IsBusy = false;
				}
			}
		}

		private void DisplayAnyErrors()
		{
			if(_serviceOrderDetails != null && !string.IsNullOrEmpty(_serviceOrderDetails.RequestDetail))
			{
				MessageDialog.SendMessage(_serviceOrderDetails.RequestDetail,  "Order Details");
			}
		}

		void UpdateUIInfo (ServiceOrderSummary serviceOrderSummary)
		{
			// Each child is rebuilt from the fetched details, with the summary supplying the order
			// id. The setters plus the calls below raise change for all five.
			ApplicantVM = new ApplicantVM (_serviceOrderDetails.Applicant, _serviceOrderDetails.Appointment, _serviceOrderDetails.SpecialInstructions);
			AppointmentInfoVM = new AppointmentInfoVM (_serviceOrderDetails.Appointment, serviceOrderSummary.ServiceOrderUid, _serviceOrderDetails.IsReviewActivityComplete);
			ProceduresListVM = new ProceduresListVM (_serviceOrderDetails.Diagnose);
			ViewStatusVM = new ViewStatusVM (RallaTiaService, MessageDialog, UserSettings, serviceOrderSummary.ServiceOrderUid, _serviceOrderDetails.StatusList);
			DocumentVM = new DocumentVM (RallaTiaService, MessageDialog, UserSettings, serviceOrderSummary.ServiceOrderUid, 
				_serviceOrderDetails.DocumentList, _serviceOrderDetails.PendingDocumentList, _serviceOrderDetails.ScannableDocTypeList);
			OnPropertyChanged (() => ApplicantVM);
			OnPropertyChanged (() => AppointmentInfoVM);
			OnPropertyChanged (() => ProceduresListVM);
			OnPropertyChanged (() => ViewStatusVM);
			OnPropertyChanged (() => DocumentVM);
		}

		/// <summary>
		/// Being private and new, this hides the base method for calls inside this class. The base
		/// check runs first, so an unauthenticated response logs out before the message check.
		/// </summary>
		private new bool VerifyServiceCall(MobileAuthenticationDetail authDetails)
		{
			bool rsp = base.VerifyServiceCall(authDetails);
			if(rsp)
			{
				ServiceOrderDetails orderDetails = authDetails as ServiceOrderDetails;
				// Success also requires RequestDetail to contain "successfully", compared
				// case-sensitively under the current culture; a null or empty detail fails the
				// check.
				rsp = !string.IsNullOrEmpty(orderDetails.RequestDetail) && 
					orderDetails.RequestDetail.IndexOf("successfully") >= 0;
			}
			return rsp;
		}
	}
}
