/*
 * A view model for a screen that adds a status entry to one service order. Init takes the order id
 * from navigation arguments. Picking a status description looks up its entry in a fixed in-memory
 * table, which decides whether the comment and follow-up date fields are shown. The add command
 * checks the selection and the follow-up date, sometimes asking for confirmation first, then sends
 * a single status record to the service. On success it clears the inputs and may insert the saved
 * entry at the top of a shared status list.
 */
using AlbeNia.Core.Helpers;
using AlbeNia.Core.ViewModels;
using AlbeNia.Services.Interfaces;
using AlbeNia.UI.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using AlbeNia.UI;
using Xamarin.Forms;
using Valdevex.Eol.MobileWebService.Models;

namespace AlbeNia.UI.ViewModels
{
    /// <summary>
    /// Represents the Datacontext for AddStatusScreen Layout.
    /// </summary>
    public class AddStatusVM : RallaTiaViewModel
    {
        #region Private Fields
        private const string LOADING_MSG = "Adding Status";
        /// <summary>
        /// Days added to now to get the default follow-up date, used when no date is set and
        /// whenever a rejected date is reset.
        /// </summary>
        private const int TWO_DAYS = 2;
        /// <summary>
        /// Follow-up dates later than now plus this many days need user confirmation before saving.
        /// </summary>
        private const int TWO_WEEKS = 14;
        /// <summary>
        /// Upper limit in months, applied with AddMonths, so the allowed span follows calendar
        /// months rather than a fixed day count.
        /// </summary>
        private const int SIX_MONTHS = 6;
        /// <summary>
        /// Inclusive limit: a comment of exactly 1000 characters is accepted, 1001 is rejected.
        /// </summary>
        private const int COMMENT_LENGTH = 1000;
        private const string COMMENT_LENGTH_MSG = "Comments are limited to 1000 characters";

        private const string COMMENT_PLACE_HOLDER = "Enter a comment";
        private const string CONFIRM_FOLLOWUP_DATE = "The follow-up date is more than 2 weeks in the future. Please confirm the follow-up date";

        private const string FOLLOWUP_DATE_IN_PAST_TITLE = "Follow-up date is invalid";
        private const string FOLLOWUP_DATE_IN_PAST = "The follow-up date is in the past, please correct";
        private const string FOLLOWUP_DATE_SIX_MONTHS = "The follow-up date is greater than 6 months, please correct";
        private const string CONFIRM_FOLLOWUP_DATE_TITLE = "Confirm Follow Up";

        private const string ENTER_A_STATUS = "Please enter a status";
        private const string STATUS_SUCCESS = "Status Added";
        private const string STATUS_FAILED = "Status was not able to be added";
        private bool _isCommentVisible;
        private ICommand _addStatusCmd;

        private string _selectedStatus;
        private List<StatusField> _statusList;
        private DateTime? _followUpDate;
        private string _comment;
        private List<string> _statusDescriptions;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the E Nation service order uID.
        /// </summary>
        /// <value>
        /// The E nation service order uID.
        /// </value>
        public int ServiceOrderUID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is comment visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is comment visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsCommentVisible
        {
            get
            {
                return _isCommentVisible;
            }

            set
            {
                if (value != _isCommentVisible)
                {
                    _isCommentVisible = value;
                    OnPropertyChanged(() => IsCommentVisible);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is follow up date visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is follow up date visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsFollowUpDateVisible { get; set; }
        
        /// <summary>
        /// Gets or sets the status descriptions.
        /// </summary>
        /// <value>
        /// The status descriptions.
        /// </value>
        public List<string> StatusDescriptions
        {
            // Builds a new list from StatusList on each read, so picker entries keep StatusList
            // order.
            get
            {
                return StatusList.Select(x => x.Description).ToList();
            }
            set
            {
                _statusDescriptions = value;
            }
        }
        /// <summary>
        /// Gets the status lists.
        /// </summary>
        /// <value>
        /// The status lists.
        /// </value>
        public List<StatusField> StatusList
        {
            get
            {
                // The table is built on first read and then reused; all lookups by description in
                // this class go through it.
                if (_statusList == null)
                {
                    _statusList = new List<StatusField>();
                    _statusList.Add(new StatusField { Code = 1001400173, Description = "APPLICANT DOES NOT WANT INSURANCE", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 12, Description = "APPLICANT IS UNAWARE OF INSURANCE", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 13, Description = "APPLICANT NOT AVAILABLE", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 11, Description = "APPLICANT REFUSED SERVICE", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 8, Description = "APPLICANT WILL NOT RETURN CALLS", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 19, Description = "CONFIRMED PRESET APPOINTMENT", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 102, Description = "DELAY BECAUSE", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 233, Description = "INCORRECT APPLICANT INFORMATION", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 55, Description = "LEFT MESSAGE ON CELL", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 56, Description = "LEFT MESSAGE AT HOME", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 54, Description = "LEFT MESSAGE AT WORK", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 1001400165, Description = "LEFT MESSAGE VIA EMAIL", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 1001400166, Description = "LEFT MESSAGE VIA TEXT", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 60, Description = "NO ANSWER BY APPLICANT", AllowComments = true, HasFollowUpDate = true });
                    _statusList.Add(new StatusField { Code = 62, Description = "NO SHOW BY APPLICANT", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 6, Description = "NOTIFIED AGENT OF COMPLETION", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 103, Description = "UNABLE TO OBTAIN BLOOD", AllowComments = false, HasFollowUpDate = false });
                    _statusList.Add(new StatusField { Code = 104, Description = "UNABLE TO OBTAIN URINE", AllowComments = false, HasFollowUpDate = false });
                }
                return _statusList;
            }
        }

        /// <summary>
        /// Gets or sets the selected status.
        /// </summary>
        /// <value>
        /// The selected status.
        /// </value>
        public string SelectedStatus
        {
            // The description string, not the code, is the selection key; StatusUID and both
            // visibility flags are derived from it.
            get
            {
                return _selectedStatus;
            }

            set
            {
                // Visibility flags are looked up by description; an unknown or empty description
                // matches nothing, so FirstOrDefault gives false for both.
                if (value != _selectedStatus)
                {
                    _selectedStatus = value;
                    IsCommentVisible = StatusList.Where(x => x.Description == _selectedStatus).Select(x => x.AllowComments).FirstOrDefault();
                    IsFollowUpDateVisible = StatusList.Where(x => x.Description == _selectedStatus).Select(x => x.HasFollowUpDate).FirstOrDefault();
                    
                    // IsFollowUpDateVisible is an auto-property that raises no notification
                    // itself, so it is raised here after being recomputed.
                    OnPropertyChanged(() => Comment);
                    OnPropertyChanged(() => SelectedStatus);
                    OnPropertyChanged(() => IsCommentVisible);
                    OnPropertyChanged(() => IsFollowUpDateVisible);
                }
            }
        }

        /// <summary>
        /// Code of the table entry whose description equals the selection; with no match
        /// FirstOrDefault yields 0.
        /// </summary>
        public int StatusUID
        {
            get
            {
                return StatusList.Where(x => x.Description == _selectedStatus).Select(x => x.Code).FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets or sets the follow up date.
        /// </summary>
        /// <value>
        /// The follow up date.
        /// </value>
        public DateTime? FollowUpDate
        {
            // The getter always returns a date with the time part removed, so callers never see
            // null even after the field is cleared.
            get
            {
                if (_followUpDate.HasValue)
                {
                    return _followUpDate.Value.Date;
                }
                else
                {
                    // With no stored date, the value is two days ahead at midnight: read on the
                    // 10th, it returns the 12th.
                    return DateTime.Now.AddDays(TWO_DAYS).Date;
                }
            }

            set
            {
                if (value != _followUpDate)
                {
                    _followUpDate = value;
                    OnPropertyChanged(() => FollowUpDate);
                }
            }
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        public string Comment
        {
            get
            {
                return _comment;
            }

            set
            {
                // Text longer than the limit is rejected rather than truncated: the stored comment
                // keeps its previous value and a message is shown instead.
                if (value != _comment)
                {
                    if (value.Length <= COMMENT_LENGTH)
                    {
                        _comment = value;
                        OnPropertyChanged(() => Comment);
                    }
                    else
                    {
                        MessageDialog.SendMessage(COMMENT_LENGTH_MSG, null);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the status list view.
        /// </summary>
        /// <value>
        /// The status list view.
        /// </value>
        public ObservableCollectionEx<ServiceOrderStatus> StatusListView
        {
            get { return _statusListView; }
            set 
            {
                // Notifies only when a different collection instance is assigned; changes inside
                // the collection are not reported here.
                if (value != _statusListView)
                {
                    _statusListView = value;
                    OnPropertyChanged(() => StatusListView); 
                }
            }
        }

        /// <summary>
        /// Gets the comment place holder.
        /// </summary>
        /// <value>
        /// The comment place holder.
        /// </value>
        public string CommentPlaceHolder
        {
            get
            {
                return COMMENT_PLACE_HOLDER;
            }
        }
        /// <summary>
        /// Gets the add status command.
        /// </summary>
        /// <value>
        /// The add status command.
        /// </value>
        public ICommand AddStatusCmd
        {
            get
            {
                // Created once on first read and cached, so bindings always get the same command
                // instance.
                return _addStatusCmd ?? (_addStatusCmd = new Command(OnAddStatus));
            }
        }
        #endregion

        /// <summary>
        /// Starts as an empty collection, so a binding never reads null before anything is
        /// assigned.
        /// </summary>
        private ObservableCollectionEx<ServiceOrderStatus> _statusListView = new ObservableCollectionEx<ServiceOrderStatus>();
        /// <summary>
        /// Initializes a new instance of the <see cref="AddStatusVM" /> class.
        /// </summary>
        /// <param name="rallaTiaService">The e nation service.</param>
        /// <param name="messageDialog">The message dialog.</param>
        /// <param name="userSettings">The user settings.</param>
        public AddStatusVM(IRallaTiaService rallaTiaService, IMessageDialog messageDialog, IUserSettings userSettings) : base(rallaTiaService, messageDialog, userSettings)
        {
            // Sets the inherited LoadingMsg text to the adding-status message.
            LoadingMsg = LOADING_MSG;
        }

        /// <summary>
        /// Initializes the specified arguments.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public override void Init(object args)
        {
            // Arguments of any other type are ignored, leaving Title and ServiceOrderUID
            // unchanged.
            NavigationVMEventArgs navArgs = args as NavigationVMEventArgs;
            if (navArgs != null)
            {
                Title = navArgs.Title;
                // DataContext is unboxed to int; any other boxed type throws InvalidCastException.
                ServiceOrderUID = (int)navArgs.DataContext;
            }
        }


        /// <summary>
        /// Called when [add status].
        /// </summary>
        private void OnAddStatus()
        {
            // Without a selection nothing else is checked and nothing is saved.
            if (string.IsNullOrEmpty(SelectedStatus))
            {
                MessageDialog.SendMessage(ENTER_A_STATUS, null);
                return;
            }

            // Date checks run only for statuses whose table entry has HasFollowUpDate set; all
            // others save directly.
            if (IsFollowUpDateVisible)
            {
                if (FollowUpDate.HasValue)
                {
                    // This range is tested first: later than two weeks from now and at most six
                    // months ahead. Example: today is 1 March and the date is 20 March, so the
                    // user is asked to confirm and IsFollowUpDateValid continues once they answer.
                    // Because the date is at midnight and now has a time of day, a date exactly 14
                    // days ahead usually falls below the threshold and saves without a prompt.
                    if (FollowUpDate.Value > DateTime.Now.AddDays(TWO_WEEKS) && FollowUpDate.Value <= DateTime.Now.AddMonths(SIX_MONTHS))
                    {
                        MessageDialog.SendConfirmation(CONFIRM_FOLLOWUP_DATE, CONFIRM_FOLLOWUP_DATE_TITLE, IsFollowUpDateValid);
                        return;
                    }
                    else if (FollowUpDate.Value < DateTime.Today)
                    {
                        MessageDialog.SendMessage(FOLLOWUP_DATE_IN_PAST, FOLLOWUP_DATE_IN_PAST_TITLE);
                        // The rejected date is replaced by the two-day default and nothing is
                        // saved; the user must submit again.
                        FollowUpDate = DateTime.Now.AddDays(TWO_DAYS).Date;
                        return;
                    }
                    else if (FollowUpDate.Value > DateTime.Now.AddMonths(SIX_MONTHS))
                    {
                        MessageDialog.SendMessage(FOLLOWUP_DATE_SIX_MONTHS, FOLLOWUP_DATE_IN_PAST_TITLE);
                        FollowUpDate = DateTime.Now.AddDays(TWO_DAYS).Date;
                    }
                    else
                    {
                        OnAddStatusSaveStatus();
                    }
                }
                else
                {
                    OnAddStatusSaveStatus();
                }
            }
            else
            {
                OnAddStatusSaveStatus();
            }
        }

        /// <summary>
        /// Called when [add status save status].
        /// </summary>
        private async void OnAddStatusSaveStatus()
        {
            // IsBusy stays true until the finally block, including while awaiting the service
            // call.
            IsBusy = true;
            try
            {
                ServiceOrderStatus status = CreateServiceOrderStatus();
                // The request carries the order id and a one-element status array built from the
                // current inputs.
                ServiceOrderDetails details = new ServiceOrderDetails();
                details.ServiceOrderUid = ServiceOrderUID;
                details.StatusList = new ServiceOrderStatus[1];
                details.StatusList[0] = status;
                var result = await RallaTiaService.SaveStatusForServiceOrder(details, UserSettings.UserProfile);
                // Success also needs a MessageDialog; when it is null the success path, including
                // the reset and the list insert, is skipped.
                if (result.IsSuccessful && MessageDialog != null)
                {
                    // Clearing inputs first means the form is empty before the success message is
                    // shown.
                    ResetScreen();
                    // When the service returns detail text, the local copy shown in the list takes
                    // that text as its comment. It also takes the current user's name in place of
                    // the logon id sent to the service, and the local time.
                    if (!string.IsNullOrEmpty(result.ResultDetails))
                    {
                        details.StatusList[0].CreatedByUser = UserSettings.UserProfile.CurrentUsersName;
                        details.StatusList[0].Comment = result.ResultDetails;
                        details.StatusList[0].DateCreated = DateTime.Now;
                        // Inserted at index 0 so the newest status appears first in
                        // StatusListViews.StatusListView.
                        StatusListViews.StatusListView.Insert(0, details.StatusList[0]);
                    }
                    MessageDialog.SendMessage(STATUS_SUCCESS, null);
                }
                else
                {
                    if (MessageDialog != null)
                    {
                        MessageDialog.SendMessage(STATUS_FAILED, null);
                    }
                }
            }
            catch (Exception)
            {
                if (MessageDialog != null)
                {
                    MessageDialog.SendMessage(STATUS_FAILED, null);
                }
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Determines whether [is follow up date valid] [the specified is follow up date valid].
        /// </summary>
        /// <param name="isFollowUpDateValid">if set to <c>true</c> [is follow up date valid].</param>
        private void IsFollowUpDateValid(bool isFollowUpDateValid)
        {
            // Callback for the confirmation dialog: confirming saves, while declining resets the
            // date to the default without saving.
            if (isFollowUpDateValid)
            {
                OnAddStatusSaveStatus();
            }
            else
            {
                FollowUpDate = DateTime.Now.AddDays(TWO_DAYS).Date;
            }
        }

        /// <summary>
        /// Creates the service order status.
        /// </summary>
        /// <returns></returns>
        private ServiceOrderStatus CreateServiceOrderStatus()
        {
            // An empty comment becomes a single space when a follow-up date exists; since the
            // FollowUpDate getter always returns a date, every empty comment is sent as a space.
            if (String.IsNullOrEmpty(Comment))
            {
                if (FollowUpDate.HasValue)
                {
                    // Assigned through the property, so it passes the length check and raises a
                    // change notification.
                    Comment = " ";
                }
            }

            // CreatedByUser holds the logon id as text; the displayed copy replaces it with the
            // user name after a successful save.
            ServiceOrderStatus status = new ServiceOrderStatus
            {
                StatusUID = StatusUID,
                Comment = Comment,
                FollowUpDate = FollowUpDate,
                CreatedByUser = UserSettings.UserProfile.LogonUID.ToString()
            };
            return status;
        }

        /// <summary>
        /// Resets the screen.
        /// </summary>
        private void ResetScreen()
        {
            // Assigns a new list, but the StatusDescriptions getter still reads from StatusList,
            // so the picker entries stay the same.
            StatusDescriptions = new List<string>();
            // Going through the setter recomputes both visibility flags, which come out false
            // because no entry has an empty description.
            SelectedStatus = string.Empty;
            Comment = "";
            // Clearing the stored date makes the getter fall back to the two-day default for the
            // next entry.
            FollowUpDate = null;
            // Set explicitly after the SelectedStatus change; this auto-property raises no
            // notification of its own.
            IsFollowUpDateVisible = false;
            IsCommentVisible = false;

        }
    }
}
