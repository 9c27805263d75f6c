/*
 * Serves fixed order data from three readonly fields that the constructor fills once: a detail
 * lookup keyed by service order uid, and two summary lists whose rows use the same four uids.
 * GetOrders picks one of the two lists by search type and returns it only for the first page, and
 * GetOrderDetails resolves a uid from that list through the lookup. Every async call waits a few
 * milliseconds, then sets and reads an already completed TaskCompletionSource, so no caller ever
 * blocks. Apart from the credential check in Login, the inputs are not read, and no call changes
 * the stored data.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using AlbeNia.Services.Interfaces;
using Valdevex.Eol.MobileWebService;
using Valdevex.Eol.MobileWebService.Models;
using Appointment = Valdevex.Eol.MobileWebService.Models.Appointment;
using Applicant = Valdevex.Eol.MobileWebService.Models.Applicant;
using System;
using System.Collections.Generic;
using Valdevex.OperationsManagement;

namespace AlbeNia.Services.Services
{
    /// <summary>
    /// Implements IRallaTiaService with canned data and a short random delay, so screens can run
    /// without a live WCF endpoint. Nothing is persisted: the save, complete and scan calls report
    /// success and discard their input.
    /// </summary>
    public class RallaTiaMockService :  IRallaTiaService
    {



         /// <summary>
         /// Login succeeds only when the username and password equal these two constants exactly,
         /// using ordinal, case-sensitive string equality. Any other pair gives a null profile.
         /// </summary>
         const string MOCK_USER_NAME = "valdevex";
        const string  MOCK_USER_PASSWORD =  "valdevex" ;



        /// <summary>
        /// Maps each service order uid to its detail record. Every uid listed in the two summary
        /// lists has an entry. The same instances are returned on every lookup, so a caller that
        /// edits a returned object changes what later calls see.
        /// </summary>
        readonly Dictionary<int, ServiceOrderDetails> _serviceOrderDetailsLookup;
        /// <summary>
        /// Returned when the search type is Scheduled.
        /// </summary>
        readonly ServiceOrderSummaries _scheduledOrders ;
        /// <summary>
        /// Returned for every search type other than Scheduled, not only an unscheduled one.
        /// </summary>
        readonly ServiceOrderSummaries _unscheduledOrders ;



        public async Task<MobileUserProfile> Login(string username, string password)
        {
            // The source is completed a few lines below and its Result is read right after that,
            // so reading Result never waits. The method's own Task carries the value back to the
            // caller.
            var taskSource = new TaskCompletionSource<MobileUserProfile>();
            // Random.Next excludes its upper bound, so the wait is 1 to 4 ms. A new Random is
            // created on each call.
            await Task.Delay(new Random().Next(1, 5));
            
            // Stays null when the credentials don't match, so a failed login returns null rather
            // than throwing.
            MobileUserProfile userProfile = null; ;

            if (username == MOCK_USER_NAME && password == MOCK_USER_PASSWORD)
            {
                userProfile = new MobileUserProfile();
                // Each successful login gets a new Guid. Logout and IsSessionActive never compare
                // this token, so any profile passes them.
                userProfile.AuthenticationToken = Guid.NewGuid();
                userProfile.CurrentUsersName = "John Smith";
                userProfile.IsAuthenticated = true;
                userProfile.IsMobileAdmin = true;
                // Holds a single notification preference with the value "1".
                userProfile.MobilePreferences = new []
                {
                    new MobilePreference
                    {
                        PreferenceType = MobilePreferenceType.SendMobileNotification,
                        PreferenceValue = "1"
                    }
                };
            }

           

            taskSource.SetResult(userProfile);
            return taskSource.Task.Result;

        }



        /// <summary>
        /// Reports a logout for any profile passed in, null included, and keeps no session state.
        /// </summary>
        public async Task<bool> Logout(MobileUserProfile userProfile)
        {
            var taskSource = new TaskCompletionSource<bool>();

            const bool LOGGED_OUT = true;
          
            await Task.Delay(new Random().Next(1, 5));
            taskSource.SetResult(LOGGED_OUT);

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Always reports the session as active, so code that reacts to an expired session is never
        /// reached with this service.
        /// </summary>
        public async Task<bool> IsSessionActive(MobileUserProfile userProfile)
        {
            var taskSource = new TaskCompletionSource<bool>();
      
            const bool IS_ACTIVE = true;
            
            await Task.Delay(new Random().Next(1, 5));
            taskSource.SetResult(IS_ACTIVE);

            return taskSource.Task.Result;
        }



        /// <summary>
        /// The criteria argument is dereferenced, so passing null throws NullReferenceException.
        /// The userProfile argument is not read.
        /// </summary>
        public async Task<ServiceOrderSummaries> GetOrders(MobileUserProfile userProfile, MobileTaskSearchCriteria criteria)
        {
            var taskSource = new TaskCompletionSource<ServiceOrderSummaries>();
            await Task.Delay(new Random().Next(5, 10));

            // Only Scheduled selects the scheduled list; every other value falls through to the
            // unscheduled list. The stored instance is returned itself, not a copy.
            var orderList = criteria.SearchType == ServiceOrderSearchType.Scheduled ? _scheduledOrders : _unscheduledOrders;
            // Each list is one page: a request past its start gets no orders, so paging ends.
            if (criteria.StartIndex > 0)
                orderList = new ServiceOrderSummaries { IsAuthenticated = true, RequestDetail = "successfully", OrderSummaries = new ServiceOrderSummary[0] };

            // Example: Scheduled with StartIndex 0 returns four summaries and
            // TotalRecordsAvailable 4. Scheduled with StartIndex 4 returns a new object with an
            // empty array and no TotalRecordsAvailable set.
            taskSource.SetResult(orderList);

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Example: uid 1111111 returns the John Smith record. A uid that has no entry, such as
        /// 5555555, returns null instead of throwing.
        /// </summary>
        public async Task<ServiceOrderDetails> GetOrderDetails(MobileUserProfile userProfile, int serviceOrder)
        {
            var taskSource = new TaskCompletionSource<ServiceOrderDetails>();
            await Task.Delay(new Random().Next(5, 10));

            ServiceOrderDetails orderDetails = null;

            // The key check comes first because the dictionary indexer throws KeyNotFoundException
            // for a missing key.
            if (_serviceOrderDetailsLookup.ContainsKey(serviceOrder))
            {
                orderDetails = _serviceOrderDetailsLookup[serviceOrder];
            }
            taskSource.SetResult(orderDetails);
            return taskSource.Task.Result;
        }



        /// <summary>
        /// Returns a new CompleteAppointmentDetail with only default values. The result does not
        /// depend on the serviceOrder passed in.
        /// </summary>
        public async Task<CompleteAppointmentDetail> GetCompleteApptDetails(MobileUserProfile mobileUserProfile, int serviceOrder)
        {
            var taskSource = new TaskCompletionSource<CompleteAppointmentDetail>();
            await Task.Delay(new Random().Next(5, 10));

            var details = new CompleteAppointmentDetail();
            taskSource.SetResult(details);

            return taskSource.Task.Result;
        }

        /// <summary>
        /// Both flags are false, so callers always see that neither vitals nor shipping info is
        /// required, whatever services are given.
        /// </summary>
        public async Task<ServicePerformedValidationResults> CheckReqInfoByServicesPerformed(ServicesPerformedValidationReq checkValidationReq, MobileUserProfile mobileUserProfile)
        {
            var taskSource = new TaskCompletionSource<ServicePerformedValidationResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new ServicePerformedValidationResults
            {
                IsVitalsReq = false,
                IsShippingInfoReq = false
            });

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Reports the appointment as completed without reading the details. No stored summary or
        /// detail changes, so later GetOrders calls still show the same statuses.
        /// </summary>
        public async Task<CompleteAppointmentResults> PerformCompleteAppointment(CompleteAppointmentDetail completeApptDetails, MobileUserProfile mobileUserProfile)
        {
            var taskSource = new TaskCompletionSource<CompleteAppointmentResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new CompleteAppointmentResults
            {
               AppointmentCompleted = true
            });
            return taskSource.Task.Result;
        }



        /// <summary>
        /// Reports success and discards both the details and the page validation argument.
        /// </summary>
        public async Task<UpdateResults> SavePartialServiceOrder(CompleteAppointmentDetail completeApptDetails, MobileUserProfile mobileUserProfile, PageValidation pageValidation)
        {
            var taskSource = new TaskCompletionSource<UpdateResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new UpdateResults
            {
                IsSuccessful = true
            });

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Reports success but does not write back to the stored detail records, so GetOrderDetails
        /// keeps returning the old status.
        /// </summary>
        public async Task<UpdateResults> SaveStatusForServiceOrder(ServiceOrderDetails serviceOrderDetails, MobileUserProfile mobileUserProfile)
        {
            var taskSource = new TaskCompletionSource<UpdateResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new UpdateResults
            {
                IsSuccessful = true
            });

            return taskSource.Task.Result;
        }



        /// <summary>
        /// The document and image bytes are not read or kept. Any input, including a null or empty
        /// image, reports success.
        /// </summary>
        public async Task<UpdateResults> SavePendingDocumentForServiceOrder(ServiceOrderPendingDocument document, byte[] image, MobileUserProfile userProfile)
        {
            var taskSource = new TaskCompletionSource<UpdateResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new UpdateResults
            {
                IsSuccessful = true
            });

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Reports success for any document, including one that was never saved with
        /// SavePendingDocumentForServiceOrder.
        /// </summary>
        public async Task<UpdateResults> CompleteServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile userProfile)
        {
            var taskSource = new TaskCompletionSource<UpdateResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new UpdateResults
            {
                IsSuccessful = true
            });

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Reports success for any document, since this service keeps no scan state to cancel.
        /// </summary>
        public async Task<UpdateResults> CancelServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile userProfile)
        {
            var taskSource = new TaskCompletionSource<UpdateResults>();
            await Task.Delay(new Random().Next(5, 10));

            taskSource.SetResult(new UpdateResults
            {
                IsSuccessful = true
            });

            return taskSource.Task.Result;
        }



        /// <summary>
        /// Runs synchronously and returns true, because there is no underlying client to rebuild.
        /// </summary>
        public bool  RefreshClient()
        {
            return true;
        }



        /// <summary>
        /// Fills all three readonly fields. The data is built once per instance and never changed
        /// afterwards.
        /// </summary>
        public RallaTiaMockService()
        {
            // Four entries are created here. Each AppointmentDate is DateTime.Now formatted with
            // the current culture when this constructor runs, so it shows when the service was
            // created, not when a lookup happens.
            _serviceOrderDetailsLookup = new Dictionary<int, ServiceOrderDetails>
            {
                {
                    1111111,
                    new ServiceOrderDetails
                    {
                        IsAuthenticated = true,
                        RequestDetail = "successfully",
                        Applicant = new Applicant()
                        {
                            FirstName = "John",
                            LastName = "Smith",
                            GenderType = Gender.Male,
                            HomeNumber = "214-555-1212",
                            MobileNumber = "214-555-2312",
                            WorkNumber = "214-555-9012"
                        },
                        Appointment = new Appointment
                        {
                            ApptStatus = "Appt Scheduled",
                            AppointmentDate = DateTime.Now.ToString(),
                            AppointmentAddress = new Address
                            {
                                AddressLine1 = "100 Sample Street",
                                City = "Louisville",
                                State = "KY",
                                Zip = "40204"
                            }
                        }
                    }
                },
                {
                    2222222,
                    new ServiceOrderDetails
                    {
                        IsAuthenticated = true,
                        RequestDetail = "successfully",
                        Applicant = new Applicant()
                        {
                            FirstName = "Lisa",
                            LastName = "Jones",
                            GenderType = Gender.Female,
                            HomeNumber = "214-555-1212",
                            MobileNumber = "214-555-2312",
                            WorkNumber = "214-555-9012"
                        },
                        Appointment = new Appointment
                        {
                            ApptStatus = "Appt Scheduled",
                            AppointmentDate = DateTime.Now.ToString(),
                            AppointmentAddress = new Address
                            {
                                AddressLine1 = "200 Example Circle",
                                City = "Fort Worth",
                                State = "TX",
                                Zip = "76135"
                            }
                        }
                    }
                },
                {
                    33333333,
                    new ServiceOrderDetails
                    {
                        IsAuthenticated = true,
                        RequestDetail = "successfully",
                        Applicant = new Applicant()
                        {
                            FirstName = "Adam",
                            LastName = "West",
                            GenderType = Gender.Male,
                            HomeNumber = "214-555-1212",
                            MobileNumber = "214-555-2312",
                            WorkNumber = "214-555-9012"
                        },
                        Appointment = new Appointment
                        {
                            ApptStatus = "Appt Scheduled",
                            AppointmentDate = DateTime.Now.ToString(),
                            AppointmentAddress = new Address
                            {
                                AddressLine1 = "300 Test Dr",
                                City = "Euless",
                                State = "TX",
                                Zip = "76040"
                            }
                        }
                    }
                },
                {
                    44444444,
                    new ServiceOrderDetails
                    {
                        IsAuthenticated = true,
                        RequestDetail = "successfully",
                        Applicant = new Applicant()
                        {
                            FirstName = "Natalie",
                            LastName = "Brooks",
                            GenderType = Gender.Female,
                            HomeNumber = "214-555-1212",
                            MobileNumber = "214-555-2312",
                            WorkNumber = "214-555-9012"
                        },
                        Appointment = new Appointment
                        {
                            ApptStatus = "Appt Scheduled",
                            AppointmentDate = DateTime.Now.ToString(),
                            AppointmentAddress = new Address
                            {
                                AddressLine1 = "400 Demo Dr",
                                City = "Hurst",
                                State = "TX",
                                Zip = "76054"
                            }
                        }
                    }
                }
            };

            // TotalRecordsAvailable is 4, matching the four rows. Its AuthenticationToken is a new
            // Guid unrelated to the one Login issues.
            _scheduledOrders = new ServiceOrderSummaries
            {
                CurrentUsersName = "John Smith",
                AuthenticationToken = Guid.NewGuid(),
                IsMobileAdmin = true,
                IsAuthenticated = true,
                RequestDetail = "successfully",
                TotalRecordsAvailable = 4,
                OrderSummaries = new[]
                {
                    new ServiceOrderSummary {ServiceOrderUid = 1111111, LastStatusDate = "1/5/2015", LastStatus = "Appt Met"},
                    new ServiceOrderSummary {ServiceOrderUid = 2222222, LastStatusDate = "12/13/2015", LastStatus = "Appt Scheduled"},
                    new ServiceOrderSummary {ServiceOrderUid = 33333333, LastStatusDate = "11/20/2015", LastStatus = "Appt Met"},
                    new ServiceOrderSummary {ServiceOrderUid = 44444444, LastStatusDate = "12/18/2015", LastStatus = "Appt Scheduled"},
                }
            };



            // Holds the same four uids as the scheduled list but with different statuses and
            // dates, so both lists open the same detail records through GetOrderDetails.
            _unscheduledOrders = new ServiceOrderSummaries
            {
                CurrentUsersName = "John Smith",
                AuthenticationToken = Guid.NewGuid(),
                IsMobileAdmin = true,
                IsAuthenticated = true,
                RequestDetail = "successfully",
                TotalRecordsAvailable = 4,
                OrderSummaries = new[]
                {
                    new ServiceOrderSummary {ServiceOrderUid = 1111111, LastStatusDate = "1/15/2015", LastStatus = "Outsourced"},
                    new ServiceOrderSummary {ServiceOrderUid = 2222222, LastStatusDate = "2/5/2015", LastStatus = "Appt Scheduled"},
                    new ServiceOrderSummary {ServiceOrderUid = 33333333, LastStatusDate = "1/20/2015", LastStatus = "Outsourced"},
                    new ServiceOrderSummary {ServiceOrderUid = 44444444, LastStatusDate = "3/1/2015", LastStatus = "Appt Scheduled"},
                }
            };
        }




    }
}
