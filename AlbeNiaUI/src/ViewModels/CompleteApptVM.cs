/*
 * Loads a service order's completion details into CompleteApptDetail and sends them back through
 * IRallaTiaService, either one tab at a time or as a full completion. Init must run first with
 * NavigationVMEventArgs. It sets ServiceOrderUID, which both LoadDetails and CompleteAppointment
 * use. SavePageCmd and CompleteApptCmd work on the same CompleteApptDetail and set the four
 * per-tab error flags, which DoesInputErrorsExist combines. The view reacts through the
 * OnNextPageEvent and GoToErrorPage actions. Each service call sets IsBusy around itself and shows
 * exceptions with DisplayModalMsg instead of letting them propagate.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using Valdevex.Eol.MobileWebService.Models;
using Xamarin.Forms;

namespace AlbeNia.UI.ViewModels
{
    /// <summary>
    /// Completes an appointment over four tabs: general info, services performed, vitals and
    /// shipping. Leaving a tab saves it; a failed save or a refused completion marks the tab with
    /// errors and CompleteApptView goes to it.
    /// </summary>
    public class CompleteApptVM : RallaTiaViewModel
    {
        private const string TITLE_COMPLETE_APPT = "Complete Appointment";
        private const string APPT_COMPLETED = "Appointment Completed";

        /// <summary>
        /// Starts as an empty object so bindings and commands have something to read before
        /// LoadDetails replaces it.
        /// </summary>
        private CompleteAppointmentDetail _completeApptDetail = new CompleteAppointmentDetail();
        private ObservableCollection<ServiceInfoVM> _serviceList = new ObservableCollection<ServiceInfoVM>();
        private ICommand _savePageCmd;
        private ICommand _nextPageCmd;
        private ICommand _completeApptCmd;

        public CompleteApptVM(IRallaTiaService rallatiaService, IMessageDialog messageDialog, IUserSettings userSettings)
            : base(rallatiaService, messageDialog, userSettings)
        {
            LoadingMsg = "Loading appointment...";
        }

        public int ServiceOrderUID { get; private set; }

        public CompleteAppointmentDetail CompleteApptDetail
        {
            get { return _completeApptDetail; }
            set
            {
                _completeApptDetail = value;
                // A null service list from the server becomes an empty collection, but value
                // itself must not be null. Each assignment wraps every ServiceInfo in a fresh
                // ServiceInfoVM inside a new collection.
                ServiceList = new ObservableCollection<ServiceInfoVM>((value.ServiceList ?? new ServiceInfo[0]).Select(s => new ServiceInfoVM(s)));
                OnPropertyChanged(() => CompleteApptDetail);
            }
        }

        public ObservableCollection<ServiceInfoVM> ServiceList
        {
            get { return _serviceList; }
            set { _serviceList = value; OnPropertyChanged(() => ServiceList); }
        }

        public Action OnNextPageEvent { get; set; }
        public Action GoToErrorPage { get; set; }

        public bool IsGeneralInfoInputErrors { get; private set; }
        public bool IsServiceInputErrors { get; private set; }
        public bool IsVitalsInputErrors { get; private set; }
        public bool IsShippingInputErrors { get; private set; }

        public bool DoesInputErrorsExist
        {
            // True while any tab is still marked, so one failed tab keeps this set even after
            // other tabs save cleanly.
            get { return IsGeneralInfoInputErrors || IsServiceInputErrors || IsVitalsInputErrors || IsShippingInputErrors; }
        }

        /// <summary>
        /// The parameter is the one-based tab number, which is also the tab's PageValidation.
        /// </summary>
        public ICommand SavePageCmd
        {
            // Convert.ToInt32 accepts a XAML string parameter such as "2" as well as a boxed int.
            // A null parameter becomes 0, which SavePage rejects as being below GeneralInfo.
            get { return _savePageCmd ?? (_savePageCmd = new Command(async param => await SavePage(Convert.ToInt32(param)))); }
        }

        public ICommand NextPageCmd
        {
            // Does nothing while the view has not set OnNextPageEvent.
            get { return _nextPageCmd ?? (_nextPageCmd = new Command(() => OnNextPageEvent?.Invoke())); }
        }

        public ICommand CompleteApptCmd
        {
            get { return _completeApptCmd ?? (_completeApptCmd = new Command(async () => await CompleteAppointment())); }
        }

        public override void Init(object args)
        {
            // Args of any other type, or null, are ignored, leaving ServiceOrderUID at 0 and
            // nothing loaded.
            var navArgs = args as NavigationVMEventArgs;
            if (navArgs != null)
            {
                Title = navArgs.Title;
                // DataContext must be a boxed int; anything else throws here, out of Init.
                ServiceOrderUID = (int)navArgs.DataContext;
                // LoadDetails is async void, so Init returns before the details arrive, and its
                // errors surface only as a modal message.
                LoadDetails();
            }
        }

        private async void LoadDetails()
        {
            IsBusy = true;
            try
            {
                var details = await RallaTiaService.GetCompleteApptDetails(UserSettings.UserProfile, ServiceOrderUID);
                // When VerifyServiceCall rejects the result, the previous CompleteApptDetail is
                // kept.
                if (VerifyServiceCall(details))
                {
                    // Filling missing sections keeps the tabs and CompleteAppointment, which reads
                    // ApptValidationInfo.ApptMetTime, away from nulls; an absent met time defaults
                    // to the load time.
                    details.ApptValidationInfo = details.ApptValidationInfo ?? new CompleteApptValidationInfo { ApptMetTime = DateTime.Now };
                    details.Vitals = details.Vitals ?? new VitalsInfo();
                    details.Shipping = details.Shipping ?? new ShippingInfo();
                    // Assigned only after the defaults are filled, so the setter rebuilds
                    // ServiceList from the finished object.
                    CompleteApptDetail = details;
                }
            }
            catch (Exception ex)
            {
                DisplayModalMsg(TITLE_COMPLETE_APPT, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task SavePage(int page)
        {
            // Out-of-range numbers such as 0 or 5 return without saving or touching any error
            // flag.
            if (page < (int)PageValidation.GeneralInfo || page > (int)PageValidation.ShippingInfo)
                return;

            LoadingMsg = "Saving...";
            IsBusy = true;
            try
            {
                var result = await RallaTiaService.SavePartialServiceOrder(CompleteApptDetail, UserSettings.UserProfile, (PageValidation)page);
                // Success clears this tab's flag and failure sets it; the other three flags are
                // left unchanged.
                SetPageErrors((PageValidation)page, !result.IsSuccessful);
                if (!result.IsSuccessful)
                {
                    // Shows ResultDetails when present, otherwise ExceptionMessage.
                    DisplayModalMsg(TITLE_COMPLETE_APPT, result.ResultDetails ?? result.ExceptionMessage);
                    GoToErrorPage?.Invoke();
                }
            }
            catch (Exception ex)
            {
                // An exception marks the tab but does not call GoToErrorPage, so the user stays on
                // the current tab.
                SetPageErrors((PageValidation)page, true);
                DisplayModalMsg(TITLE_COMPLETE_APPT, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// A refusal marks vitals or shipping when the services performed still lack them,
        /// otherwise the general info.
        /// </summary>
        private async Task CompleteAppointment()
        {
            LoadingMsg = "Completing appointment...";
            IsBusy = true;
            try
            {
                var result = await RallaTiaService.PerformCompleteAppointment(CompleteApptDetail, UserSettings.UserProfile);
                // A rejected result returns with all flags as they were.
                if (!VerifyServiceCall(result))
                    return;

                if (result.AppointmentCompleted)
                {
                    // Every flag is cleared before the page is popped.
                    IsGeneralInfoInputErrors = IsServiceInputErrors = IsVitalsInputErrors = IsShippingInputErrors = false;
                    DisplayModalMsg(TITLE_COMPLETE_APPT, APPT_COMPLETED);
                    await Navigation.PopAsync();
                    return;
                }

                // After a refusal, asks the service which extra information the performed services
                // require, checking vitals and shipping together.
                var request = new ServicesPerformedValidationReq
                {
                    ServiceOrderUID = ServiceOrderUID,
                    ApptMetTime = CompleteApptDetail.ApptValidationInfo.ApptMetTime,
                    ServiceList = CompleteApptDetail.ServiceList,
                    CheckVitals = true,
                    CheckShippingInfo = true
                };
                var required = await RallaTiaService.CheckReqInfoByServicesPerformed(request, UserSettings.UserProfile);
                if (!VerifyServiceCall(required))
                    return;

                IsVitalsInputErrors = required.IsVitalsReq;
                IsShippingInputErrors = required.IsShippingInfoReq;
                // For example, if vitals are required but shipping is not, then vitals is true and
                // general and shipping are false; if neither is required, only general is true.
                // The services flag is never changed here.
                IsGeneralInfoInputErrors = !(required.IsVitalsReq || required.IsShippingInfoReq);
                // The message comes from the completion result, not from the requirement check.
                DisplayModalMsg(TITLE_COMPLETE_APPT, result.RequestDetail);
                GoToErrorPage?.Invoke();
            }
            catch (Exception ex)
            {
                DisplayModalMsg(TITLE_COMPLETE_APPT, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// A page outside the four cases sets nothing.
        /// </summary>
        private void SetPageErrors(PageValidation page, bool hasErrors)
        {
            switch (page)
            {
                case PageValidation.GeneralInfo: IsGeneralInfoInputErrors = hasErrors; break;
                case PageValidation.ServicesPerformed: IsServiceInputErrors = hasErrors; break;
                case PageValidation.Vitals: IsVitalsInputErrors = hasErrors; break;
                case PageValidation.ShippingInfo: IsShippingInputErrors = hasErrors; break;
            }
        }
    }
}
