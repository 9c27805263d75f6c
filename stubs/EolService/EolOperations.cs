// Stand-in for the EOL mobile web service (the operations): the calls RallaTiaService makes,
// each answered from the in-memory state (seeded from eol-data.json) and the request, and the
// saves change that state. Sign-in is a plain stand-in: the data file's users and passwords.
// A call with an unknown or expired token answers IsAuthenticated = false; sending a document
// page or completing its scan answers a SOAP fault with that text instead.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Valdevex.Eol.MobileWebService.Models;
using Valdevex.OperationsManagement;

namespace EolService
{
    /// <summary>
    /// One public method per operation, named as the operation and with the contract's parameter
    /// names (EolServer reads the SOAP parameters by these names). Not thread-safe: EolServer
    /// calls it under a lock.
    /// </summary>
    public class EolOperations
    {
        public const string InvalidToken = "Authentication Token is invalid or has expired. Please sign in again.";
        private const string Scheduled = "Scheduled", Unscheduled = "Unscheduled", ApptMet = "ApptMet";
        private const int DefaultPageSize = 20;

        private readonly EolData _data;
        private readonly Dictionary<Guid, Session> _sessions = new Dictionary<Guid, Session>();

        public EolOperations(EolData data)
        {
            _data = data;
        }

        /// <summary>What the last call did, for the console log.</summary>
        internal string LastNote { get; private set; }

        /// <summary>The operation method of that name, or null.</summary>
        public static MethodInfo Find(string operation)
        {
            var method = typeof(EolOperations).GetMethod(operation, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return method != null && !method.IsSpecialName ? method : null;
        }

        #region Sign-in and session

        public MobileUserProfile AuthenticateMobileUser(MobileUser mobileUser)
        {
            var user = mobileUser == null ? null : _data.Users.FirstOrDefault(u =>
                string.Equals(u.UserName, (mobileUser.UserName ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != mobileUser.Password)
            {
                Note("refused {0}", mobileUser == null ? "(no user)" : mobileUser.UserName);
                // LoginViewModel shows "Unable to login with {AuthenticationDetail}."
                return new MobileUserProfile { IsAuthenticated = false, AuthenticationDetail = "an unknown username or a wrong password" };
            }

            var session = new Session { Token = Guid.NewGuid(), User = user, LastUsed = DateTime.Now };
            _sessions[session.Token] = session;
            Note("{0} signed in", user.UserName);
            var profile = Stamp(new MobileUserProfile(), session);
            profile.AuthenticationDetail = "Signed in";
            profile.MobilePreferences = new[] { new MobilePreference { PreferenceType = MobilePreferenceType.SendMobileNotification, PreferenceValue = "1" } };
            return profile;
        }

        public bool SignoutMobileUser(MobileUserProfile mobileUser)
        {
            bool known = mobileUser != null && _sessions.Remove(mobileUser.AuthenticationToken);
            Note(known ? "signed out" : "unknown token");
            return known;
        }

        public bool IsSessionActive(MobileUserProfile mobileUser)
        {
            bool active = Check(mobileUser) != null;
            Note(active ? "active" : "not active");
            return active;
        }

        #endregion

        #region Lists and details

        public ServiceOrderSummaries GetServiceOrders(MobileTaskSearchCriteria searchCriteria, MobileUserProfile mobileUserProfile)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new ServiceOrderSummaries { RequestDetail = InvalidToken });
            var answer = Stamp(new ServiceOrderSummaries { OrderSummaries = new ServiceOrderSummary[0] }, session);
            var c = searchCriteria;
            if (c == null)
                return Failed(answer, answer.RequestDetail = "Search criteria are required");

            IEnumerable<EolOrder> found;
            switch (c.SearchType)
            {
                case ServiceOrderSearchType.Scheduled:
                    found = _data.Orders.Where(o => o.State == Scheduled).OrderBy(o => o.ApptTime).ThenBy(o => o.Uid);
                    break;
                case ServiceOrderSearchType.Unscheduled:
                    found = _data.Orders.Where(o => o.State == Unscheduled).OrderBy(o => o.Uid);
                    break;
                case ServiceOrderSearchType.InProgressAppointmentMet:
                    found = _data.Orders.Where(o => o.State == ApptMet).OrderByDescending(o => o.CompletedTime).ThenBy(o => o.Uid);
                    break;
                case ServiceOrderSearchType.BasicSearch:
                    // Each given name matches the start of the applicant's name, ignoring case;
                    // an empty name matches every applicant.
                    found = _data.Orders.Where(o => NameMatches(ApplicantOf(o).First, c.FirstName) && NameMatches(ApplicantOf(o).Last, c.LastName))
                        .OrderBy(o => ApplicantOf(o).Last).ThenBy(o => ApplicantOf(o).First).ThenBy(o => o.Uid);
                    break;
                case ServiceOrderSearchType.ServiceOrder:
                    if (c.ServiceOrderNum <= 0)
                        return Failed(answer, answer.RequestDetail = "A service order number is required");
                    found = _data.Orders.Where(o => o.Uid == c.ServiceOrderNum);
                    break;
                default:
                    return Failed(answer, answer.RequestDetail = "Unknown search type " + c.SearchType);
            }

            var all = found.ToList();
            int count = c.NumberOfRecordsToReturn > 0 ? c.NumberOfRecordsToReturn : DefaultPageSize;
            answer.OrderSummaries = all.Skip(Math.Max(0, c.StartIndex)).Take(count).Select(Summary).ToArray();
            answer.TotalRecordsAvailable = all.Count;
            answer.RequestDetail = string.Format("{0} of {1} service order(s) retrieved successfully", answer.OrderSummaries.Length, all.Count);
            Note("{0} from {1}: {2}", c.SearchType, c.StartIndex, answer.RequestDetail);
            return answer;
        }

        public ServiceOrderDetails GetServiceOrderDetails(int serviceOrderUid, MobileUserProfile mobileUserProfile)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new ServiceOrderDetails { ServiceOrderUid = serviceOrderUid, RequestDetail = InvalidToken });
            var order = OrderOf(serviceOrderUid);
            if (order == null)
                return Failed(Stamp(new ServiceOrderDetails { ServiceOrderUid = serviceOrderUid, RequestDetail = NotFound(serviceOrderUid) }, session), NotFound(serviceOrderUid));

            var applicant = ApplicantOf(order);
            var details = Stamp(new ServiceOrderDetails
            {
                ServiceOrderUid = order.Uid,
                Applicant = new Applicant
                {
                    FirstName = applicant.First,
                    LastName = applicant.Last,
                    GenderType = Enum.TryParse(applicant.Gender, true, out Gender gender) ? gender : Gender.Unknown,
                    HomeNumber = applicant.Home,
                    MobileNumber = applicant.Mobile,
                    WorkNumber = applicant.Work,
                },
                Appointment = new Appointment
                {
                    AppointmentAddress = new Address { AddressLine1 = applicant.Line1, AddressLine2 = applicant.Line2, City = applicant.City, State = applicant.State, Zip = applicant.Zip },
                    AppointmentDate = order.State == Unscheduled || !order.ApptTime.HasValue ? null : Format(order.ApptTime.Value),
                    ApptStatus = order.State == Scheduled ? "Appt Scheduled" : order.State == ApptMet ? "Appt Met" : "Not Scheduled",
                    BranchName = _data.Branch.Name,
                    BranchPhone = _data.Branch.Phone,
                    CompleteApptDate = order.State == ApptMet ? order.CompletedTime : null,
                },
                Diagnose = new Diagnose { AccountName = order.Account, AccountNumber = order.AccountNumber, ServiceList = ServicesOf(order) },
                IsReviewActivityComplete = order.Review,
                SpecialInstructions = order.Instructions,
                StatusList = StatusesOf(order),
                DocumentList = order.Documents.Select(d => new ServiceOrderDocument { DocType = d }).ToArray(),
                PendingDocumentList = order.Pending.Where(p => p.State != 3).Select(p => Pending(order, p)).ToArray(),
                ScannableDocTypeList = DocTypesOf(order).ToArray(),
                RequestDetail = "Service order details retrieved successfully",
            }, session);
            Note("{0} ({1}, {2} status(es), {3} pending page(s))", order.Uid, order.State, details.StatusList.Length, details.PendingDocumentList.Length);
            return details;
        }

        public CompleteAppointmentDetail GetCompleteAppointmentDetails(int serviceOrderUid, MobileUserProfile mobileUserProfile)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new CompleteAppointmentDetail { ServiceOrderUID = serviceOrderUid, RequestDetail = InvalidToken });
            var order = OrderOf(serviceOrderUid);
            if (order == null)
                return Failed(Stamp(new CompleteAppointmentDetail { ServiceOrderUID = serviceOrderUid, RequestDetail = NotFound(serviceOrderUid) }, session), NotFound(serviceOrderUid));

            var detail = Stamp(Overlay(SavedOrFresh(order), null), session);
            detail.ServiceOrderUID = order.Uid;
            detail.ApptValidationInfo = Overlay(detail.ApptValidationInfo, null) ?? new CompleteApptValidationInfo();
            detail.ApptValidationInfo.IsVitalsRequired = ServiceTypesOf(order.Services).Any(t => t.NeedsVitals);
            detail.ApptValidationInfo.IsLabInfoRequired = ServiceTypesOf(order.Services).Any(t => t.NeedsShipping);
            detail.DateCompleted = detail.DateCompleted ?? (order.State == ApptMet ? order.CompletedTime : null);
            detail.StatusList = StatusesOf(order);
            detail.DocumentList = order.Documents.Select(d => new ServiceOrderDocument { DocType = d }).ToArray();
            detail.RequestDetail = "Appointment details retrieved successfully";
            Note("{0} ({1})", order.Uid, order.Saved == null ? "nothing saved yet" : "saved details");
            return detail;
        }

        #endregion

        #region Completing an appointment

        public ServicePerformedValidationResults CheckReqInfoByServicesPerformed(ServicesPerformedValidationReq checkValidationReq, MobileUserProfile mobileUserProfile)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new ServicePerformedValidationResults { RequestDetail = InvalidToken });
            var answer = Stamp(new ServicePerformedValidationResults(), session);
            var order = checkValidationReq == null ? null : OrderOf(checkValidationReq.ServiceOrderUID);
            if (order == null)
                return Failed(answer, answer.RequestDetail = NotFound(checkValidationReq == null ? 0 : checkValidationReq.ServiceOrderUID));

            // The rule of the data file: a service performed by the examiner (ByMe) that needs
            // vitals or shipping makes them required. Asked to check them, the answer says whether
            // the saved details still lack them.
            var performed = Performed(checkValidationReq.ServiceList ?? ServicesOf(order));
            var saved = order.Saved;
            var missingVitals = Missing(saved == null ? null : saved.Vitals, _data.RequiredVitals);
            var missingShipping = Missing(saved == null ? null : saved.Shipping, _data.RequiredShipping);
            answer.IsVitalsReq = performed.Any(t => t.NeedsVitals) && (!checkValidationReq.CheckVitals || missingVitals.Count > 0);
            answer.IsShippingInfoReq = performed.Any(t => t.NeedsShipping) && (!checkValidationReq.CheckShippingInfo || missingShipping.Count > 0);
            var notes = new List<string>();
            if (performed.Any(t => t.NeedsVitals))
                notes.Add(Requirement("vitals", performed.Where(t => t.NeedsVitals), checkValidationReq.CheckVitals ? missingVitals : null));
            if (performed.Any(t => t.NeedsShipping))
                notes.Add(Requirement("shipping information", performed.Where(t => t.NeedsShipping), checkValidationReq.CheckShippingInfo ? missingShipping : null));
            answer.RequestDetail = "Requirements checked successfully: " + (notes.Count == 0 ? "no vitals or shipping information required" : string.Join("; ", notes));
            Note("{0}: {1}", order.Uid, answer.RequestDetail);
            return answer;
        }

        public CompleteAppointmentResults PerformCompleteAppointment(CompleteAppointmentDetail completeApptDetail, MobileUserProfile mobileUserProfile)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new CompleteAppointmentResults { RequestDetail = InvalidToken });
            var answer = Stamp(new CompleteAppointmentResults(), session);
            var order = completeApptDetail == null ? null : OrderOf(completeApptDetail.ServiceOrderUID);
            if (order == null)
                return Failed(answer, answer.RequestDetail = NotFound(completeApptDetail == null ? 0 : completeApptDetail.ServiceOrderUID));
            if (order.State == ApptMet)
                return Failed(answer, answer.RequestDetail = string.Format("The appointment of service order {0} is already completed", order.Uid));
            if (order.State != Scheduled)
                return Failed(answer, answer.RequestDetail = string.Format("Service order {0} has no scheduled appointment", order.Uid));
            if (!order.Review)
                return Failed(answer, answer.RequestDetail = string.Format("The review activity of service order {0} is not complete", order.Uid));

            // What was saved page by page, with what this call sends on top.
            var merged = Merge(SavedOrFresh(order), completeApptDetail);
            var performed = Performed(merged.ServiceList);
            var problems = new List<string>();
            var missingVitals = Missing(merged.Vitals, _data.RequiredVitals);
            if (performed.Any(t => t.NeedsVitals) && missingVitals.Count > 0)
                problems.Add(Requirement("vitals", performed.Where(t => t.NeedsVitals), missingVitals));
            var missingShipping = Missing(merged.Shipping, _data.RequiredShipping);
            if (performed.Any(t => t.NeedsShipping) && missingShipping.Count > 0)
                problems.Add(Requirement("shipping information", performed.Where(t => t.NeedsShipping), missingShipping));
            if (problems.Count > 0)
            {
                order.Saved = merged;
                return Failed(answer, answer.RequestDetail = "The appointment cannot be completed: " + string.Join("; ", problems));
            }

            order.Saved = merged;
            order.State = ApptMet;
            order.CompletedTime = merged.DateCompleted ?? DateTime.Now;
            order.Statuses.Insert(0, new EolStatus { Code = _data.ApptMetStatusCode, By = session.User.Name, Created = DateTime.Now });
            answer.AppointmentCompleted = true;
            answer.RequestDetail = string.Format("The appointment of service order {0} was completed successfully", order.Uid);
            Note(answer.RequestDetail);
            return answer;
        }

        public UpdateResults SavePartialServiceOrder(CompleteAppointmentDetail completeApptDetail, MobileUserProfile mobileUserProfile, PageValidation pageValidation)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new UpdateResults { ExceptionMessage = InvalidToken });
            var order = completeApptDetail == null ? null : OrderOf(completeApptDetail.ServiceOrderUID);
            if (order == null)
                return Unsuccessful(session, NotFound(completeApptDetail == null ? 0 : completeApptDetail.ServiceOrderUID));
            if (order.State == Unscheduled)
                return Unsuccessful(session, string.Format("Service order {0} has no appointment", order.Uid));

            // A page's save replaces that page; any other value saves everything sent on top of
            // what was saved before.
            var saved = Overlay(SavedOrFresh(order), null);
            var d = completeApptDetail;
            string page;
            switch (pageValidation)
            {
                case PageValidation.GeneralInfo:
                    page = "General info";
                    saved.ApptValidationInfo = d.ApptValidationInfo ?? saved.ApptValidationInfo;
                    saved.AppPickup = d.AppPickup ?? saved.AppPickup;
                    saved.DateCompleted = d.DateCompleted;
                    saved.LabBarcode = d.LabBarcode;
                    saved.IgoMobileReason = d.IgoMobileReason;
                    break;
                case PageValidation.ServicesPerformed:
                    page = "Services performed";
                    saved.ServiceList = d.ServiceList ?? saved.ServiceList;
                    break;
                case PageValidation.Vitals:
                    page = "Vitals";
                    saved.Vitals = d.Vitals ?? new VitalsInfo();
                    break;
                case PageValidation.ShippingInfo:
                    page = "Shipping information";
                    saved.Shipping = d.Shipping ?? new ShippingInfo();
                    break;
                default:
                    page = "Appointment details";
                    saved = Merge(saved, d);
                    break;
            }
            order.Saved = saved;
            Note("{0}: {1} saved", order.Uid, page);
            return Stamp(new UpdateResults { IsSuccessful = true, ResultDetails = string.Format("{0} saved for service order {1}", page, order.Uid) }, session);
        }

        #endregion

        #region Statuses and documents

        public UpdateResults SaveStatusForServiceOrder(ServiceOrderDetails serviceOrderDetails, MobileUserProfile mobileUserProfile)
        {
            var session = Check(mobileUserProfile);
            if (session == null)
                return Refused(new UpdateResults { ExceptionMessage = InvalidToken });
            var order = serviceOrderDetails == null ? null : OrderOf(serviceOrderDetails.ServiceOrderUid);
            if (order == null)
                return Unsuccessful(session, NotFound(serviceOrderDetails == null ? 0 : serviceOrderDetails.ServiceOrderUid));
            var given = serviceOrderDetails.StatusList ?? new ServiceOrderStatus[0];
            if (given.Length == 0)
                return Unsuccessful(session, "A status is required");
            foreach (var status in given)
            {
                if (Describe(status.StatusUID) == null)
                    return Unsuccessful(session, "Unknown status code " + status.StatusUID);
                if (status.Comment != null && status.Comment.Length > 1000)
                    return Unsuccessful(session, "Comments are limited to 1000 characters");
                if (status.FollowUpDate.HasValue && status.FollowUpDate.Value.Date < DateTime.Today)
                    return Unsuccessful(session, "The follow-up date is in the past");
                if (status.FollowUpDate.HasValue && status.FollowUpDate.Value.Date > DateTime.Today.AddMonths(6))
                    return Unsuccessful(session, "The follow-up date is more than 6 months away");
            }

            EolStatus added = null;
            foreach (var status in given)
            {
                added = new EolStatus
                {
                    Code = status.StatusUID,
                    Comment = string.IsNullOrWhiteSpace(status.Comment) ? null : status.Comment.Trim(),
                    By = session.User.Name,
                    Created = DateTime.Now,
                    FollowUpDate = status.FollowUpDate,
                };
                order.Statuses.Insert(0, added);
            }
            Note("{0}: {1}", order.Uid, Text(added));
            // The app shows ResultDetails as the new entry of the status history.
            return Stamp(new UpdateResults { IsSuccessful = true, ResultDetails = Text(added) }, session);
        }

        public UpdateResults SavePendingDocumentForServiceOrder(ServiceOrderPendingDocument document, byte[] image, MobileUserProfile mobileUserProfile)
        {
            // The app's document screen learns of an expired session only from a fault with this text.
            var session = Check(mobileUserProfile) ?? throw new EolServer.SoapClientException(InvalidToken);
            var order = document == null ? null : OrderOf(document.ServiceOrderUid);
            if (order == null)
                return Unsuccessful(session, NotFound(document == null ? 0 : document.ServiceOrderUid));
            var docType = DocTypesOf(order).FirstOrDefault(t => string.Equals(t, document.DocType, StringComparison.OrdinalIgnoreCase));
            if (docType == null)
                return Unsuccessful(session, string.Format("'{0}' is not a document type of service order {1}", document.DocType, order.Uid));
            if (image == null || image.Length == 0)
                return Unsuccessful(session, "The document image is empty");

            // Pages sent with the same group token make one document; no token joins the pending
            // group of that type, or starts one.
            var group = document.GroupToken.HasValue && document.GroupToken.Value != Guid.Empty
                ? document.GroupToken.Value
                : (PendingGroup(order, docType, null) ?? Guid.NewGuid());
            if (order.Pending.Any(p => p.Group == group && p.State != 0))
                return Unsuccessful(session, "That document's scan is already completed or cancelled");
            var page = new EolPending
            {
                DocType = docType,
                Group = group,
                State = 0,
                Created = DateTime.Now,
                By = session.User.LogonUid,
                ImageBytes = image.Length,
                Mime = string.IsNullOrEmpty(document.MimeType) ? "image/jpeg" : document.MimeType,
            };
            page.File = string.Format("{0}_{1}_{2}_pg{3}.{4}", order.Uid, new string(docType.Where(char.IsLetterOrDigit).ToArray()),
                group.ToString("N").Substring(0, 8), order.Pending.Count(p => p.Group == group) + 1, page.Mime == "image/png" ? "png" : "jpg");
            order.Pending.Add(page);
            Note("{0}: {1} ({2} bytes)", order.Uid, page.File, image.Length);
            // The app keeps ResultDetails as the page's file name.
            return Stamp(new UpdateResults { IsSuccessful = true, ResultDetails = page.File }, session);
        }

        public UpdateResults CompleteServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile mobileUserProfile)
        {
            if (Check(mobileUserProfile) == null)
                throw new EolServer.SoapClientException(InvalidToken);
            return EndScan(document, mobileUserProfile, 1, "sent for filing");
        }

        public UpdateResults CancelServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile mobileUserProfile)
        {
            return EndScan(document, mobileUserProfile, 3, "discarded");
        }

        /// <summary>
        /// Moves the pending pages of a document: its group token's, or else the oldest pending
        /// group of its type (as the app's DocumentVM does), to state 1 (rendering) or 3 (started over).
        /// </summary>
        private UpdateResults EndScan(ServiceOrderPendingDocument document, MobileUserProfile profile, int state, string done)
        {
            var session = Check(profile);
            if (session == null)
                return Refused(new UpdateResults { ExceptionMessage = InvalidToken });
            var order = document == null ? null : OrderOf(document.ServiceOrderUid);
            if (order == null)
                return Unsuccessful(session, NotFound(document == null ? 0 : document.ServiceOrderUid));
            var group = PendingGroup(order, document.DocType, document.GroupToken) ?? PendingGroup(order, document.DocType, null);
            if (group == null)
                return Unsuccessful(session, string.Format("No pages of '{0}' are pending for service order {1}", document.DocType, order.Uid));
            var pages = order.Pending.Where(p => p.Group == group.Value && p.State == 0).ToList();
            foreach (var page in pages)
                page.State = state;
            var result = string.Format("{0} page(s) of {1} {2}", pages.Count, pages[0].DocType, done);
            Note("{0}: {1}", order.Uid, result);
            return Stamp(new UpdateResults { IsSuccessful = true, ResultDetails = result }, session);
        }

        #endregion

        #region Helpers

        private class Session
        {
            public Guid Token;
            public EolUser User;
            public DateTime LastUsed;
        }

        /// <summary>The session of the profile's token, or null when unknown or expired.</summary>
        private Session Check(MobileAuthenticationDetail profile)
        {
            if (profile == null || !_sessions.TryGetValue(profile.AuthenticationToken, out Session session))
                return null;
            if (DateTime.Now - session.LastUsed > TimeSpan.FromMinutes(_data.SessionMinutes))
            {
                _sessions.Remove(session.Token);
                return null;
            }
            session.LastUsed = DateTime.Now;
            return session;
        }

        private static T Stamp<T>(T answer, Session session) where T : MobileAuthenticationDetail
        {
            answer.IsAuthenticated = true;
            answer.AuthenticationToken = session.Token;
            answer.CurrentUsersName = session.User.Name;
            answer.LogonUID = session.User.LogonUid;
            answer.IsMobileAdmin = session.User.IsMobileAdmin;
            return answer;
        }

        private T Refused<T>(T answer) where T : MobileAuthenticationDetail
        {
            Note("refused: unknown or expired token");
            answer.IsAuthenticated = false;
            answer.AuthenticationDetail = InvalidToken;
            return answer;
        }

        private T Failed<T>(T answer, string why)
        {
            Note(why);
            return answer;
        }

        private UpdateResults Unsuccessful(Session session, string why)
        {
            Note(why);
            return Stamp(new UpdateResults { IsSuccessful = false, ExceptionMessage = why, ResultDetails = why }, session);
        }

        private void Note(string format, params object[] args)
        {
            LastNote = args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
        }

        private static string NotFound(int uid)
        {
            return string.Format("Service order {0} was not found", uid);
        }

        private static string Format(DateTime time)
        {
            return time.ToString("M/d/yyyy h:mm tt", CultureInfo.InvariantCulture);
        }

        private static bool NameMatches(string name, string wanted)
        {
            return string.IsNullOrWhiteSpace(wanted) || (name ?? string.Empty).StartsWith(wanted.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private EolOrder OrderOf(int uid)
        {
            return _data.Orders.FirstOrDefault(o => o.Uid == uid);
        }

        private EolApplicant ApplicantOf(EolOrder order)
        {
            return _data.Applicants.FirstOrDefault(a => a.Id == order.Applicant) ?? new EolApplicant();
        }

        private IEnumerable<string> DocTypesOf(EolOrder order)
        {
            return order.DocTypes ?? _data.DefaultDocTypes;
        }

        private string Describe(int code)
        {
            var known = _data.StatusCodes.FirstOrDefault(s => s.Code == code);
            return known == null ? null : known.Description;
        }

        /// <summary>A history line: the status's description, then its comment, if any.</summary>
        private string Text(EolStatus status)
        {
            var description = Describe(status.Code) ?? ("STATUS " + status.Code);
            return string.IsNullOrWhiteSpace(status.Comment) ? description : description + " - " + status.Comment.Trim();
        }

        private ServiceOrderSummary Summary(EolOrder order)
        {
            var applicant = ApplicantOf(order);
            var last = order.Statuses.FirstOrDefault();
            return new ServiceOrderSummary
            {
                ServiceOrderUid = order.Uid,
                ApplicantName = string.Format("{0} {1}", applicant.First, applicant.Last).Trim(),
                LastStatus = last == null ? null : Describe(last.Code),
                LastStatusDate = last == null ? null : last.Created.ToString("M/d/yyyy", CultureInfo.InvariantCulture),
            };
        }

        private ServiceOrderStatus[] StatusesOf(EolOrder order)
        {
            return order.Statuses.Select(s => new ServiceOrderStatus
            {
                StatusUID = s.Code,
                Comment = Text(s),
                CreatedByUser = s.By,
                DateCreated = s.Created,
                FollowUpDate = s.FollowUpDate,
            }).ToArray();
        }

        private static ServiceOrderPendingDocument Pending(EolOrder order, EolPending page)
        {
            return new ServiceOrderPendingDocument
            {
                ServiceOrderUid = order.Uid,
                DocType = page.DocType,
                GroupToken = page.Group,
                ProcessStateCode = page.State,
                FileName = page.File,
                MimeType = page.Mime ?? "image/jpeg",
                DateCreated = page.Created,
                CreatedByLogonUid = page.By,
            };
        }

        /// <summary>The group of the oldest pending page of that type (of that token, when one is given).</summary>
        private static Guid? PendingGroup(EolOrder order, string docType, Guid? token)
        {
            var page = order.Pending
                .Where(p => p.State == 0 && string.Equals(p.DocType, docType, StringComparison.OrdinalIgnoreCase))
                .Where(p => token == null || p.Group == token.Value)
                .OrderBy(p => p.Created).FirstOrDefault();
            return page == null ? (Guid?)null : page.Group;
        }

        private IEnumerable<EolServiceType> ServiceTypesOf(IEnumerable<int> ids)
        {
            return ids.Select(id => _data.Services.FirstOrDefault(t => t.Id == id)).Where(t => t != null);
        }

        /// <summary>The order's services, with the selections saved by the completion screens.</summary>
        private ServiceInfo[] ServicesOf(EolOrder order)
        {
            if (order.Saved != null && order.Saved.ServiceList != null)
                return order.Saved.ServiceList;
            return ServiceTypesOf(order.Services)
                .Select(t => new ServiceInfo { RequirementID = t.Id, Description = t.Description, Selection = ServiceSelection.Unknown }).ToArray();
        }

        /// <summary>The service types the examiner performed (ByMe).</summary>
        private List<EolServiceType> Performed(IEnumerable<ServiceInfo> services)
        {
            return ServiceTypesOf((services ?? new ServiceInfo[0]).Where(s => s != null && s.Selection == ServiceSelection.ByMe).Select(s => s.RequirementID)).ToList();
        }

        /// <summary>The named members of a VitalsInfo or ShippingInfo that are not filled.</summary>
        private static List<string> Missing(object info, IEnumerable<string> members)
        {
            return members.Where(name =>
            {
                var value = info == null ? null : info.GetType().GetProperty(name).GetValue(info);
                return value == null || (value is string text && text.Trim().Length == 0);
            }).ToList();
        }

        private static string Requirement(string what, IEnumerable<EolServiceType> services, List<string> missing)
        {
            var text = string.Format("{0} required for {1}", what, string.Join(", ", services.Select(t => t.Description)));
            return missing == null ? text : missing.Count == 0 ? text + " (all given)" : text + " (missing " + string.Join(", ", missing) + ")";
        }

        private CompleteAppointmentDetail SavedOrFresh(EolOrder order)
        {
            if (order.Saved != null)
                return order.Saved;
            return new CompleteAppointmentDetail
            {
                ServiceOrderUID = order.Uid,
                ServiceList = ServicesOf(order),
                ApptValidationInfo = new CompleteApptValidationInfo { ApptMetTime = order.ApptTime ?? DateTime.Today },
                Vitals = new VitalsInfo(),
                Shipping = new ShippingInfo(),
            };
        }

        /// <summary>Saved details with every member the request fills laid over them (vitals and shipping member by member).</summary>
        private static CompleteAppointmentDetail Merge(CompleteAppointmentDetail saved, CompleteAppointmentDetail request)
        {
            var merged = Overlay(saved, request);
            merged.Vitals = Overlay(saved.Vitals, request.Vitals);
            merged.Shipping = Overlay(saved.Shipping, request.Shipping);
            return merged;
        }

        /// <summary>A new T with the members of over that are not null, the others from under (null when both are null).</summary>
        private static T Overlay<T>(T under, T over) where T : class, new()
        {
            if (under == null && over == null)
                return null;
            var result = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                var value = over == null ? null : property.GetValue(over);
                if (value == null && under != null)
                    value = property.GetValue(under);
                property.SetValue(result, value);
            }
            return result;
        }

        #endregion
    }
}
