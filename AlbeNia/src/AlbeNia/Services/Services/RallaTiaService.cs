using System.Threading.Tasks;

using System;
using System.Text;
using System.ServiceModel;
using System.Threading.Tasks;
using Valdevex.Eol.MobileWebService.Models;
using AlbeNia.Services.Proxy;
using AlbeNia.Services.Interfaces;
using AlbeNia.Core.IOC;

namespace AlbeNia.Services.Services
{
    /// <summary>
    /// Calls EOL mobile web service
    /// </summary>
    public class RallaTiaService : IRallaTiaService
    {
        #region [- Attributes -]

        /// <summary>
        /// Defines the timeout to be used for all web service calls
        /// </summary>
        private const int COMM_TIMEOUT_SEC = 120;
        /// <summary>
        /// The application domain for the web service call
        /// </summary>
        private const string APP_DOMAIN = "AlbeNia";
        /// <summary>
        /// The API key for the web service call
        /// </summary>
        private const string API_KEY = "00000000-0000-0000-0000-000000000000";
        #endregion //attributes

        /// <summary>
        /// Gets the ECM Mobile web service client.
        /// </summary>
        /// <value>The web service client.</value>
        private ECMMobileOrderManagementClient _client = null;
        /// <summary>
        /// Built lazily on first use and kept until RefreshClient replaces it. If no IUserSettings
        /// can be resolved, RefreshClient leaves this null and every call below fails on the null
        /// client.
        /// </summary>
        private ECMMobileOrderManagementClient WebServiceClient
        {
            get
            {
                if(_client == null)
                    RefreshClient();

                return _client;
            }
        }

        #region Methods

        /// <summary>
        /// Refreshes the client.  Call after changing the client URL.
        /// </summary>
        public bool RefreshClient()
        {
            var success = false;

            var userSettings = Resolver.Resolve<IUserSettings>();
            if(userSettings != null)
            {
                // The URL is read once, when the client is built. Toggling UseProdURL has no
                // effect on calls until RefreshClient runs again.
                var serviceUrl = userSettings.UseProdURL ? userSettings.ProdServiceUrlDefault : userSettings.TestServiceUrlDefault;
                // The binding's security mode is taken from the scheme of this same URL. The
                // binding and the address therefore have to be built from one value, or the two
                // would disagree.
                var binding = CreateBinding(COMM_TIMEOUT_SEC, serviceUrl);

                var address = new EndpointAddress(serviceUrl);

                // Replaces any earlier client without closing it. A call already started on the
                // old instance still finishes on that instance.
                _client = new ECMMobileOrderManagementClient(binding, address);

                success = true;
            }
            // This is false only when the settings could not be resolved. In that case the
            // previous client, or null, stays in place.
            return success;
        }

        #region Authenticate / Session Methods
        
        /// <summary>
        /// Performs the user login by calling the web service.
        /// </summary>
        /// <returns>Returns a user profile; otherwise, null if unsuccessful.</returns>
        /// <param name="username">Username.</param>
        /// <param name="password">Password.</param>
        public async Task<MobileUserProfile> Login(string username, string password)
        {
            Task<MobileUserProfile> taskAuthenticate = null;
            
            // An empty or null username or password never reaches the service. The method returns
            // null, the same result a failed sign-in would give.
            if (!string.IsNullOrEmpty (username) && !string.IsNullOrEmpty (password)) {
                MobileUser credentials = new MobileUser () {
                    // set logged on user
                    UserName = username,
                    Password = password,
                    System = APP_DOMAIN,
                    APIKey = new Guid(API_KEY)
                };

                //call the web service to authenticate or error
                taskAuthenticate = new TaskFactory ().FromAsync<MobileUser, MobileUserProfile > (
                        WebServiceClient.BeginAuthenticateMobileUser,
                        WebServiceClient.EndAuthenticateMobileUser,
                        credentials, null);
                // FromAsync wraps the Begin/End pair into a task. A fault or timeout raised by the
                // End method surfaces here as an exception, not as a null profile.
                await taskAuthenticate;
            }

            // The task is non-null only when the credentials passed the check above. By that point
            // it has already completed, so reading Result cannot block.
            return (taskAuthenticate!=null) ? taskAuthenticate.Result : null;
        }

        /// <summary>
        /// Logout the specified user profile.
        /// </summary>
        /// <param name="userProfile">User profile.</param>
        public async Task<bool> Logout(MobileUserProfile userProfile) 
        {
            // There is no null check here, unlike the query methods. A null profile is sent to the
            // service as is.
            Task<bool> taskLogout = new TaskFactory().FromAsync<MobileUserProfile, bool > (
                    WebServiceClient.BeginSignout,
                    WebServiceClient.EndSignout,
                    userProfile, null);
            await taskLogout;

            return taskLogout.Result;
        }

        /// <summary>
        /// Checks to see if the user session is active
        /// </summary>
        /// <returns>true if session is still active; otherwise, false</returns>
        /// <param name="userProfile">the user profile of logged on user</param>
        public async Task<bool> IsSessionActive(MobileUserProfile userProfile)
        {
            // Any communication failure throws rather than returning false. Callers must not treat
            // an exception as meaning the session has ended.
            Task<bool> taskActive = new TaskFactory().FromAsync<MobileUserProfile, bool> (
                    WebServiceClient.BeginIsSessionActive,
                    WebServiceClient.EndIsSessionActive,
                    userProfile, null);
            await taskActive;

            return taskActive.Result;
        }
        #endregion //authenticate and session methods

        #region Get Lists/Info Methods

        /// <summary>
        /// Gets the available service orders by calling web service
        /// </summary>
        /// <returns>service orders meeting criteria; otherwise, empty if none</returns>
        /// <param name="userProfile">logged in user profile</param>
        /// <param name="criteria">criteria for service order search</param>
        public async Task<ServiceOrderSummaries> GetOrders(MobileUserProfile userProfile, MobileTaskSearchCriteria criteria)
        {
            ServiceOrderSummaries serviceOrdersResult = null;

            // Missing profile or criteria short-circuits to null without calling the service. The
            // XML comment's "empty if none" holds only for the service's own reply.
            if (userProfile != null && criteria != null) {
                Task<ServiceOrderSummaries> taskGetSummaries = new TaskFactory ().FromAsync<MobileTaskSearchCriteria, MobileUserProfile, ServiceOrderSummaries > (
                        WebServiceClient.BeginGetServiceOrders,
                        WebServiceClient.EndGetServiceOrders,
                        criteria, 
                        userProfile, null);
                await taskGetSummaries;

                serviceOrdersResult = taskGetSummaries.Result;
            }

            return serviceOrdersResult;
        }

        /// <summary>
        /// Gets the order details by calling web service
        /// </summary>
        /// <returns>service order detail if successful; otherwise, null</returns>
        /// <param name="userProfile">logged in user profile</param>
        /// <param name="serviceOrder">service order UID</param>
        public async Task<ServiceOrderDetails> GetOrderDetails(MobileUserProfile userProfile, int serviceOrder)
        {
            ServiceOrderDetails serviceOrderDetails = null;

            // Order ids of zero or below are rejected locally and return null. Only positive ids
            // are sent.
            if (userProfile != null && serviceOrder > 0 ) {
                Task<ServiceOrderDetails> taskGetOrderDetails = new TaskFactory ().FromAsync<int, MobileUserProfile, ServiceOrderDetails > (
                        WebServiceClient.BeginGetServiceOrderDetails,
                        WebServiceClient.EndGetServiceOrderDetails,
                        serviceOrder, 
                        userProfile, null);
                await taskGetOrderDetails;

                serviceOrderDetails = taskGetOrderDetails.Result;
            }

            return serviceOrderDetails;
        }

        /// <summary>
        /// Gets the complete appointment details by calling web service
        /// </summary>
        /// <returns>appointment details if successful; otherwise, null</returns>
        /// <param name="userProfile">logged in user profile</param>
        /// <param name="serviceOrder">service order UID</param>
        public async Task<CompleteAppointmentDetail> GetCompleteApptDetails(MobileUserProfile userProfile, int serviceOrder)
        {
            CompleteAppointmentDetail apptDetails = null;

            if (userProfile != null && serviceOrder > 0 ) {
                Task<CompleteAppointmentDetail> taskGetApptDetails = new TaskFactory ().FromAsync<int, MobileUserProfile, CompleteAppointmentDetail > (
                        WebServiceClient.BeginGetCompleteApptDetails,
                        WebServiceClient.EndGetCompleteApptDetails,
                        serviceOrder, 
                        userProfile, null);
                await taskGetApptDetails;

                apptDetails = taskGetApptDetails.Result;
            }

            return apptDetails;
        }

        /// <summary>
        /// Checks the customer requirements based upon set of services performed
        /// </summary>
        /// <returns>results otherwise, default value</returns>
        /// <param name="checkValidationReq">servieces performed to check</param>
        public async Task<ServicePerformedValidationResults> CheckReqInfoByServicesPerformed(ServicesPerformedValidationReq checkValidationReq, MobileUserProfile mobileUserProfile)
        {
            ServicePerformedValidationResults results = null;

            // Only the request and its ServiceOrderUID are checked here. The profile is passed
            // through even if it is null.
            if (checkValidationReq != null && checkValidationReq.ServiceOrderUID > 0 ) {
                Task<ServicePerformedValidationResults> taskCheckReqInfo = new TaskFactory ().FromAsync<ServicesPerformedValidationReq, MobileUserProfile, ServicePerformedValidationResults > (
                    WebServiceClient.BeginCheckReqInfoByServicesPerformed,
                    WebServiceClient.EndCheckReqInfoByServicesPerformed,
                    checkValidationReq,
                    mobileUserProfile, null);
                await taskCheckReqInfo;

                results = taskCheckReqInfo.Result;
            }

            return results;
        }
        #endregion //get lists/info methods

        #region Save Methods

        /// <summary>
        /// Performs the complete appointment by calling web service.
        /// </summary>
        /// <returns>Returns results of completion; otherwise, default value</returns>
        /// <param name="completeApptDetails">details to save to service order</param>
        /// <param name="userProfile">Logged in User Profile</param>
        public async Task<CompleteAppointmentResults> PerformCompleteAppointment(CompleteAppointmentDetail completeApptDetails, MobileUserProfile userProfile)
        {
            CompleteAppointmentResults results = null;

            // Both the detail and the profile must be present. Otherwise the method returns null
            // and nothing is saved.
            if (completeApptDetails != null && userProfile != null) {
                Task<CompleteAppointmentResults> taskPerformCompleteAppt = new TaskFactory ().FromAsync<CompleteAppointmentDetail, MobileUserProfile, CompleteAppointmentResults > (
                    WebServiceClient.BeginPerformCompleteAppointment,
                    WebServiceClient.EndPerformCompleteAppointment,
                    completeApptDetails,
                    userProfile, null);
                        
                await taskPerformCompleteAppt;

                results = taskPerformCompleteAppt.Result;
            }

            return results;
        }

        /// <summary>
        /// Performs the save partial service order by calling web service.
        /// </summary>
        /// <returns>Returns results of completion; otherwise, default value</returns>
        /// <param name="completeApptDetails">details to save to service order</param>
        /// <param name="userProfile">Logged in User Profile</param>
        public async Task<UpdateResults> SavePartialServiceOrder(CompleteAppointmentDetail completeApptDetails, MobileUserProfile userProfile, PageValidation pageValidation)
        {
            UpdateResults results = null;

            // pageValidation is not checked. It is forwarded to the service even when null, while
            // a null detail or profile returns null.
            if (completeApptDetails != null && userProfile != null) {
                Task<UpdateResults> tasksavePartialServiceOrderResults = new TaskFactory ().FromAsync<CompleteAppointmentDetail, 
                                                                                        MobileUserProfile, 
                                                                                        PageValidation, 
                                                                                        UpdateResults > (
                    WebServiceClient.BeginSavePartialServiceOrder,
                    WebServiceClient.EndSavePartialServiceOrder,
                    completeApptDetails,
                    userProfile,
                    pageValidation,
                    null);

                await tasksavePartialServiceOrderResults;

                results = tasksavePartialServiceOrderResults.Result;
            }

            return results;
        }

        /// <summary>
        /// Unlike the other save methods, this sends its arguments without any null checks.
        /// </summary>
        public async Task<UpdateResults> SaveStatusForServiceOrder(ServiceOrderDetails serviceOrderDetails, MobileUserProfile userProfile)
        {
            Task<UpdateResults> tasksaveStatusForServiceOrder = new TaskFactory().FromAsync<ServiceOrderDetails,
                MobileUserProfile,
                UpdateResults>(
                WebServiceClient.BeginSaveStatusForServiceOrder,
                WebServiceClient.EndSaveStatusForServiceOrder,
                serviceOrderDetails,
                userProfile,
                null);

            await tasksaveStatusForServiceOrder;

            return tasksaveStatusForServiceOrder.Result;
        }

        /// <summary>
        /// Saves the pending document for service order by calling web service.
        /// </summary>
        /// <returns>Returns results of save; otherwise, default value</returns>
        /// <param name="document">document to save</param>
        /// <param name="userProfile">Logged in User Profile</param>
        public async Task<UpdateResults> SavePendingDocumentForServiceOrder(ServiceOrderPendingDocument document, byte[] image, MobileUserProfile userProfile)
        {
            // The document metadata and the raw image bytes travel as separate parameters in a
            // single buffered message. This is why the binding allows messages up to int.MaxValue.
            Task<UpdateResults> tasksaveDocumentForServiceOrder = new TaskFactory ().FromAsync<ServiceOrderPendingDocument, 
                                                                                    byte[], 
                                                                                    MobileUserProfile, 
                                                                                    UpdateResults > (
                WebServiceClient.BeginSavePendingDocumentForServiceOrder,
                WebServiceClient.EndSavePendingDocumentForServiceOrder,
                document, image, 
                userProfile, null);

            await tasksaveDocumentForServiceOrder;

            return tasksaveDocumentForServiceOrder.Result;
        }

        /// <summary>
        /// Calls service to complete document scan.
        /// </summary>
        /// <returns>result of save</returns>
        /// <param name="document">document to save</param>
        /// <param name="userProfile">Logged in User Profile</param>
        public async Task<UpdateResults> CompleteServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile userProfile)
        {
            // Takes the same document object that SavePendingDocumentForServiceOrder stored.
            // Nothing here enforces that the save happened first.
            Task<UpdateResults> task = new TaskFactory ().FromAsync<ServiceOrderPendingDocument,
                                                        MobileUserProfile, 
                                                        UpdateResults > (
                WebServiceClient.BeginCompleteServiceOrderDocumentScan,
                WebServiceClient.EndCompleteServiceOrderDocumentScan,
                document, 
                userProfile, null);

            await task;

            return task.Result;
        }

        /// <summary>
        /// Calls service to cancel document scan.
        /// </summary>
        /// <returns>result of save</returns>
        /// <param name="document">document to save</param>
        /// <param name="userProfile">Logged in User Profile</param>
        public async Task<UpdateResults> CancelServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile userProfile)
        {
            Task<UpdateResults> task = new TaskFactory ().FromAsync<ServiceOrderPendingDocument,
                                                        MobileUserProfile, 
                                                        UpdateResults > (
                WebServiceClient.BeginCancelServiceOrderDocumentScan,
                WebServiceClient.EndCancelServiceOrderDocumentScan,
                document, 
                userProfile, null);

            await task;

            return task.Result;
        }
        #endregion
        #endregion

        #region Setup methods
        /// <summary>
        /// Creates the binding using timout value and web URL.
        /// </summary>
        /// <returns>The basicHttpBinding binding to use as endpoint binding.</returns>
        /// <param name="timeoutSeconds">Timeout value in seconds.</param>
        /// <param name="webUrl">Web URL.</param>
        private BasicHttpBinding CreateBinding(int timeoutSeconds, string webUrl)
        {
            // Service client instantiation
            TimeSpan timeout = new TimeSpan (0, 0, timeoutSeconds);
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding ();

            // The name is only a label for the binding. The address and the security mode are what
            // decide where and how calls go.
            basicHttpBinding.Name = "EOLServiceBinding";
            // In buffered mode MaxBufferSize must equal MaxReceivedMessageSize. Both are set to
            // int.MaxValue, which is 2147483647, so large document images fit.
            basicHttpBinding.MaxBufferSize = int.MaxValue;
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            // Raised to the same ceiling so large buffered messages are not limited by the pool
            // setting.
            basicHttpBinding.MaxBufferPoolSize = int.MaxValue;
            basicHttpBinding.TextEncoding = Encoding.UTF8;
            // Buffered transfer keeps each whole request and reply in memory. Large scanned images
            // cost that much memory on the device.
            basicHttpBinding.TransferMode = TransferMode.Buffered;

            // All three timeouts share COMM_TIMEOUT_SEC. With 120 seconds, a stalled call fails
            // after two minutes.
            basicHttpBinding.SendTimeout = timeout;
            basicHttpBinding.OpenTimeout = timeout;
            basicHttpBinding.ReceiveTimeout = timeout;

            //The security mode to use for this transport.
            basicHttpBinding.Security.Mode = (new Uri (webUrl)).Scheme == "http" ? BasicHttpSecurityMode.None : BasicHttpSecurityMode.Transport;

            // Every reader quota is lifted to int.MaxValue so that large arrays, long strings and
            // deep replies deserialize without quota faults.
            basicHttpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxDepth = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            return basicHttpBinding;
        }

        #endregion
    }
}
