/*
 * Exposes a service client's operations as Begin/End pairs in the .NET asynchronous programming
 * model, each forwarding unchanged to the matching operation on the base class's Channel. The
 * class keeps no state of its own beyond what the base class holds. A caller starts a call with a
 * Begin method, which returns an IAsyncResult, then passes that same IAsyncResult to the paired
 * End method to get the reply. Every call after authentication takes the MobileUserProfile type
 * that EndAuthenticateMobileUser returns.
 */
using Valdevex.Eol.MobileWebService.Models;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlbeNia.Reference4GC;

namespace AlbeNia.Services.Proxy
{
    /// <summary>
    /// A few wrapper names differ from the channel operations they call, so search by the channel
    /// name when tracing a call to the service.
    /// </summary>
    public class ECMMobileOrderManagementClient : MobileOrderManagementClient
    {
        /// <summary>
        /// Binding and address go straight to the base constructor, which builds the Channel used
        /// by every method below.
        /// </summary>
        public ECMMobileOrderManagementClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        // Sign-on service
        public System.IAsyncResult BeginAuthenticateMobileUser(MobileUser mobileUser, System.AsyncCallback callback, object asyncState)
        {
            // The callback runs when the call completes, and asyncState comes back as
            // IAsyncResult.AsyncState so the callback can recover its context.
            return base.Channel.BeginAuthenticateMobileUser(mobileUser, callback, asyncState);
        }

        public Valdevex.Eol.MobileWebService.Models.MobileUserProfile EndAuthenticateMobileUser(System.IAsyncResult result)
        {
            // Give this the IAsyncResult from BeginAuthenticateMobileUser on this client; it waits
            // if the reply has not arrived and rethrows any error raised by the call.
            return base.Channel.EndAuthenticateMobileUser(result);
        }

        // Sign-off service
        public System.IAsyncResult BeginSignout(MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState)
        {
            // The wrapper is named BeginSignout but calls the channel operation
            // BeginSignoutMobileUser.
            return base.Channel.BeginSignoutMobileUser(mobileUser, callback, asyncState);
        }

        public bool EndSignout(System.IAsyncResult result)
        {
            // Returns the service's bool unchanged, with no local interpretation of false.
            return base.Channel.EndSignoutMobileUser(result);
        }

        // Validate user session
        public System.IAsyncResult BeginIsSessionActive(MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState)
        {
            // Takes the profile, not the original MobileUser, so it needs a profile from a
            // completed authentication.
            return base.Channel.BeginIsSessionActive(mobileUser, callback, asyncState);
        }
        
        public bool EndIsSessionActive(System.IAsyncResult result)
        {
            return base.Channel.EndIsSessionActive(result);
        }

        // Get Mobile Task List
        public System.IAsyncResult BeginGetServiceOrders(MobileTaskSearchCriteria searchCriteria, MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState)
        {
            // Paging is set on the criteria through StartIndex and NumberOfRecordsToReturn, and
            // the search mode through SearchType.
            return base.Channel.BeginGetServiceOrders(searchCriteria, mobileUserProfile, callback, asyncState);
        }

        public Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries EndGetServiceOrders(System.IAsyncResult result)
        {
            // The whole summary set for the requested page arrives in one reply.
            return base.Channel.EndGetServiceOrders(result);
        }

        //Get ServiceOrderDetails
        public System.IAsyncResult BeginGetServiceOrderDetails(int serviceOrderUid, MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState)
        {
            // The order is chosen by its integer uid alone.
            return base.Channel.BeginGetServiceOrderDetails(serviceOrderUid, mobileUserProfile, callback, asyncState);
        }

        public Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails EndGetServiceOrderDetails(System.IAsyncResult result)
        {
            return base.Channel.EndGetServiceOrderDetails(result);
        }

        //Get CompleteApptDetails
         public System.IAsyncResult BeginGetCompleteApptDetails(int serviceOrderUid, MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState)
        {
            // The wrapper abbreviates Appt, while the channel operation is
            // BeginGetCompleteAppointmentDetails.
            return base.Channel.BeginGetCompleteAppointmentDetails(serviceOrderUid, mobileUserProfile, callback, asyncState);
        }

        public CompleteAppointmentDetail EndGetCompleteApptDetails(System.IAsyncResult result)
        {
            // Returns the same CompleteAppointmentDetail type that BeginPerformCompleteAppointment
            // and BeginSavePartialServiceOrder accept, so a fetched detail can be edited and sent
            // back.
            return base.Channel.EndGetCompleteAppointmentDetails(result);
        }


        //Check that the REQ values have been captured based on the services that are in the new services performed list
        public System.IAsyncResult BeginCheckReqInfoByServicesPerformed(ServicesPerformedValidationReq reqInfo, MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState)
        {
            // Sends the services-performed request together with the profile in one call; the
            // outcome comes back only through the paired End method.
            return base.Channel.BeginCheckReqInfoByServicesPerformed(reqInfo, mobileUserProfile, callback, asyncState);
        }
        
        public ServicePerformedValidationResults EndCheckReqInfoByServicesPerformed(System.IAsyncResult result)
        {
            return base.Channel.EndCheckReqInfoByServicesPerformed(result);
        }


        //PERFORM ACTION
        //Save Completed Appointment
        public System.IAsyncResult BeginPerformCompleteAppointment(CompleteAppointmentDetail completeApptDetails, MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState)
        {
            // Takes the full appointment detail; the reply type differs from the partial save, so
            // read results through EndPerformCompleteAppointment.
            return base.Channel.BeginPerformCompleteAppointment(completeApptDetails, mobileUserProfile, callback, asyncState);
        }

        public CompleteAppointmentResults EndPerformCompleteAppointment(System.IAsyncResult result)
        {
            return base.Channel.EndPerformCompleteAppointment(result);
        }

        //Save Partial ServiceOrder
        public System.IAsyncResult BeginSavePartialServiceOrder(CompleteAppointmentDetail completeApptDetails,
                                                                MobileUserProfile mobileUserProfile, 
                                                                PageValidation pageValidation, 
                                                                System.AsyncCallback callback, 
                                                                object asyncState)
        {
            // Same detail type as a full completion, plus a PageValidation argument that the full
            // completion does not take.
            return base.Channel.BeginSavePartialServiceOrder(completeApptDetails, mobileUserProfile, pageValidation, callback, asyncState);
        }

        public UpdateResults EndSavePartialServiceOrder(System.IAsyncResult result)
        {
            // UpdateResults is the reply type shared by this and the status and document calls
            // below.
            return base.Channel.EndSavePartialServiceOrder(result);
        }

        //Save Start Order Status
        public System.IAsyncResult BeginSaveStatusForServiceOrder(ServiceOrderDetails serviceOrderDetails,
                                                                        MobileUserProfile mobileUserProfile,
                                                                        System.AsyncCallback callback,
                                                                        object asyncState)
        {
            // Takes ServiceOrderDetails, the type EndGetServiceOrderDetails returns, rather than
            // the appointment detail.
            return base.Channel.BeginSaveStatusForServiceOrder(serviceOrderDetails, mobileUserProfile, callback, asyncState);
        }

        public UpdateResults EndSaveStatusForServiceOrder(System.IAsyncResult result)
        {
            return base.Channel.EndSaveStatusForServiceOrder(result);
        }

        //Save Pending Document for Service Order
        public System.IAsyncResult BeginSavePendingDocumentForServiceOrder(ServiceOrderPendingDocument document, byte[] image,
                                                                            MobileUserProfile mobileUserProfile,
                                                                            System.AsyncCallback callback,
                                                                            object asyncState)
        {
            // The image bytes travel in the same call as the document record, so the whole array
            // is sent in one request.
            return base.Channel.BeginSavePendingDocumentForServiceOrder(document, image, mobileUserProfile, callback, asyncState);
        }

        public UpdateResults EndSavePendingDocumentForServiceOrder(System.IAsyncResult result)
        {
            return base.Channel.EndSavePendingDocumentForServiceOrder(result);
        }
        
        // Complete Service Order Document Scan
        public System.IAsyncResult BeginCompleteServiceOrderDocumentScan(ServiceOrderPendingDocument document,
                                                                        MobileUserProfile mobileUserProfile,
                                                                        System.AsyncCallback callback,
                                                                        object asyncState)
        {
            // Uses the same ServiceOrderPendingDocument type as the pending save, but without
            // image bytes.
            return base.Channel.BeginCompleteServiceOrderDocumentScan(document, mobileUserProfile, callback, asyncState);
        }

        public UpdateResults EndCompleteServiceOrderDocumentScan(System.IAsyncResult result)
        {
            return base.Channel.EndCompleteServiceOrderDocumentScan(result);
        }

        // Cancel Service Order Document Scan
        public System.IAsyncResult BeginCancelServiceOrderDocumentScan(ServiceOrderPendingDocument document,
                                                                        MobileUserProfile mobileUserProfile,
                                                                        System.AsyncCallback callback,
                                                                        object asyncState)
        {
            // Takes the same arguments as the completion call; only the channel operation differs.
            return base.Channel.BeginCancelServiceOrderDocumentScan(document, mobileUserProfile, callback, asyncState);
        }

        public UpdateResults EndCancelServiceOrderDocumentScan(System.IAsyncResult result)
        {
            return base.Channel.EndCancelServiceOrderDocumentScan(result);
        }
    }
}
