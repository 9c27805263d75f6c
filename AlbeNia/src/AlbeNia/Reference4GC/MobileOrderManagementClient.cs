namespace AlbeNia.Reference4GC {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MobileOrderManagementClient : System.ServiceModel.ClientBase<AlbeNia.Reference4GC.IMobileOrderManagement>, AlbeNia.Reference4GC.IMobileOrderManagement {
        
        private BeginOperationDelegate onBeginAuthenticateMobileUserDelegate;
        
        private EndOperationDelegate onEndAuthenticateMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateMobileUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginSignoutMobileUserDelegate;
        
        private EndOperationDelegate onEndSignoutMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onSignoutMobileUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsSessionActiveDelegate;
        
        private EndOperationDelegate onEndIsSessionActiveDelegate;
        
        private System.Threading.SendOrPostCallback onIsSessionActiveCompletedDelegate;
        
        private BeginOperationDelegate onBeginImpersonateDelegate;
        
        private EndOperationDelegate onEndImpersonateDelegate;
        
        private System.Threading.SendOrPostCallback onImpersonateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetOfficeMessagesDelegate;
        
        private EndOperationDelegate onEndGetOfficeMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetOfficeMessagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginAcknowledgeMessageDelegate;
        
        private EndOperationDelegate onEndAcknowledgeMessageDelegate;
        
        private System.Threading.SendOrPostCallback onAcknowledgeMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetOrdersDelegate;
        
        private EndOperationDelegate onEndGetOrdersDelegate;
        
        private System.Threading.SendOrPostCallback onGetOrdersCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileOrderRequirementDetailDelegate;
        
        private EndOperationDelegate onEndGetMobileOrderRequirementDetailDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileOrderRequirementDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetServiceOrdersDelegate;
        
        private EndOperationDelegate onEndGetServiceOrdersDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceOrdersCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetServiceOrderDetailsDelegate;
        
        private EndOperationDelegate onEndGetServiceOrderDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceOrderDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCompleteAppointmentDetailsDelegate;
        
        private EndOperationDelegate onEndGetCompleteAppointmentDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompleteAppointmentDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckReqInfoByServicesPerformedDelegate;
        
        private EndOperationDelegate onEndCheckReqInfoByServicesPerformedDelegate;
        
        private System.Threading.SendOrPostCallback onCheckReqInfoByServicesPerformedCompletedDelegate;
        
        private BeginOperationDelegate onBeginPerformCompleteAppointmentDelegate;
        
        private EndOperationDelegate onEndPerformCompleteAppointmentDelegate;
        
        private System.Threading.SendOrPostCallback onPerformCompleteAppointmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePartialServiceOrderDelegate;
        
        private EndOperationDelegate onEndSavePartialServiceOrderDelegate;
        
        private System.Threading.SendOrPostCallback onSavePartialServiceOrderCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveStatusForServiceOrderDelegate;
        
        private EndOperationDelegate onEndSaveStatusForServiceOrderDelegate;
        
        private System.Threading.SendOrPostCallback onSaveStatusForServiceOrderCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePendingDocumentForServiceOrderDelegate;
        
        private EndOperationDelegate onEndSavePendingDocumentForServiceOrderDelegate;
        
        private System.Threading.SendOrPostCallback onSavePendingDocumentForServiceOrderCompletedDelegate;
        
        private BeginOperationDelegate onBeginCompleteServiceOrderDocumentScanDelegate;
        
        private EndOperationDelegate onEndCompleteServiceOrderDocumentScanDelegate;
        
        private System.Threading.SendOrPostCallback onCompleteServiceOrderDocumentScanCompletedDelegate;
        
        private BeginOperationDelegate onBeginCancelServiceOrderDocumentScanDelegate;
        
        private EndOperationDelegate onEndCancelServiceOrderDocumentScanDelegate;
        
        private System.Threading.SendOrPostCallback onCancelServiceOrderDocumentScanCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerifyClientVersionDelegate;
        
        private EndOperationDelegate onEndVerifyClientVersionDelegate;
        
        private System.Threading.SendOrPostCallback onVerifyClientVersionCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MobileOrderManagementClient() {
        }
        
        public MobileOrderManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
    		System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<AuthenticateMobileUserCompletedEventArgs> AuthenticateMobileUserCompleted;
        
        public event System.EventHandler<SignoutMobileUserCompletedEventArgs> SignoutMobileUserCompleted;
        
        public event System.EventHandler<IsSessionActiveCompletedEventArgs> IsSessionActiveCompleted;
        
        public event System.EventHandler<ImpersonateCompletedEventArgs> ImpersonateCompleted;
        
        public event System.EventHandler<GetOfficeMessagesCompletedEventArgs> GetOfficeMessagesCompleted;
        
        public event System.EventHandler<AcknowledgeMessageCompletedEventArgs> AcknowledgeMessageCompleted;
        
        public event System.EventHandler<GetOrdersCompletedEventArgs> GetOrdersCompleted;
        
        public event System.EventHandler<GetMobileOrderRequirementDetailCompletedEventArgs> GetMobileOrderRequirementDetailCompleted;
        
        public event System.EventHandler<GetServiceOrdersCompletedEventArgs> GetServiceOrdersCompleted;
        
        public event System.EventHandler<GetServiceOrderDetailsCompletedEventArgs> GetServiceOrderDetailsCompleted;
        
        public event System.EventHandler<GetCompleteAppointmentDetailsCompletedEventArgs> GetCompleteAppointmentDetailsCompleted;
        
        public event System.EventHandler<CheckReqInfoByServicesPerformedCompletedEventArgs> CheckReqInfoByServicesPerformedCompleted;
        
        public event System.EventHandler<PerformCompleteAppointmentCompletedEventArgs> PerformCompleteAppointmentCompleted;
        
        public event System.EventHandler<SavePartialServiceOrderCompletedEventArgs> SavePartialServiceOrderCompleted;
        
        public event System.EventHandler<SaveStatusForServiceOrderCompletedEventArgs> SaveStatusForServiceOrderCompleted;
        
        public event System.EventHandler<SavePendingDocumentForServiceOrderCompletedEventArgs> SavePendingDocumentForServiceOrderCompleted;
        
        public event System.EventHandler<CompleteServiceOrderDocumentScanCompletedEventArgs> CompleteServiceOrderDocumentScanCompleted;
        
        public event System.EventHandler<CancelServiceOrderDocumentScanCompletedEventArgs> CancelServiceOrderDocumentScanCompleted;
        
        public event System.EventHandler<VerifyClientVersionCompletedEventArgs> VerifyClientVersionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginAuthenticateMobileUser(Valdevex.Eol.MobileWebService.Models.MobileUser mobileUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateMobileUser(mobileUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.MobileUserProfile AlbeNia.Reference4GC.IMobileOrderManagement.EndAuthenticateMobileUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateMobileUser(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileUser mobileUser = ((Valdevex.Eol.MobileWebService.Models.MobileUser)(inValues[0]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginAuthenticateMobileUser(mobileUser, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateMobileUser(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndAuthenticateMobileUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateMobileUserCompleted(object state) {
            if ((this.AuthenticateMobileUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateMobileUserCompleted(this, new AuthenticateMobileUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AuthenticateMobileUserAsync(Valdevex.Eol.MobileWebService.Models.MobileUser mobileUser) {
            this.AuthenticateMobileUserAsync(mobileUser, null);
        }
        
        public void AuthenticateMobileUserAsync(Valdevex.Eol.MobileWebService.Models.MobileUser mobileUser, object userState) {
            if ((this.onBeginAuthenticateMobileUserDelegate == null)) {
                this.onBeginAuthenticateMobileUserDelegate = new BeginOperationDelegate(this.OnBeginAuthenticateMobileUser);
            }
            if ((this.onEndAuthenticateMobileUserDelegate == null)) {
                this.onEndAuthenticateMobileUserDelegate = new EndOperationDelegate(this.OnEndAuthenticateMobileUser);
            }
            if ((this.onAuthenticateMobileUserCompletedDelegate == null)) {
                this.onAuthenticateMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateMobileUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateMobileUserDelegate, new object[] {
                        mobileUser}, this.onEndAuthenticateMobileUserDelegate, this.onAuthenticateMobileUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginSignoutMobileUser(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSignoutMobileUser(mobileUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool AlbeNia.Reference4GC.IMobileOrderManagement.EndSignoutMobileUser(System.IAsyncResult result) {
            return base.Channel.EndSignoutMobileUser(result);
        }
        
        private System.IAsyncResult OnBeginSignoutMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[0]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginSignoutMobileUser(mobileUser, callback, asyncState);
        }
        
        private object[] OnEndSignoutMobileUser(System.IAsyncResult result) {
            bool retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndSignoutMobileUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSignoutMobileUserCompleted(object state) {
            if ((this.SignoutMobileUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SignoutMobileUserCompleted(this, new SignoutMobileUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SignoutMobileUserAsync(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser) {
            this.SignoutMobileUserAsync(mobileUser, null);
        }
        
        public void SignoutMobileUserAsync(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, object userState) {
            if ((this.onBeginSignoutMobileUserDelegate == null)) {
                this.onBeginSignoutMobileUserDelegate = new BeginOperationDelegate(this.OnBeginSignoutMobileUser);
            }
            if ((this.onEndSignoutMobileUserDelegate == null)) {
                this.onEndSignoutMobileUserDelegate = new EndOperationDelegate(this.OnEndSignoutMobileUser);
            }
            if ((this.onSignoutMobileUserCompletedDelegate == null)) {
                this.onSignoutMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSignoutMobileUserCompleted);
            }
            base.InvokeAsync(this.onBeginSignoutMobileUserDelegate, new object[] {
                        mobileUser}, this.onEndSignoutMobileUserDelegate, this.onSignoutMobileUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginIsSessionActive(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsSessionActive(mobileUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool AlbeNia.Reference4GC.IMobileOrderManagement.EndIsSessionActive(System.IAsyncResult result) {
            return base.Channel.EndIsSessionActive(result);
        }
        
        private System.IAsyncResult OnBeginIsSessionActive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[0]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginIsSessionActive(mobileUser, callback, asyncState);
        }
        
        private object[] OnEndIsSessionActive(System.IAsyncResult result) {
            bool retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndIsSessionActive(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsSessionActiveCompleted(object state) {
            if ((this.IsSessionActiveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsSessionActiveCompleted(this, new IsSessionActiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsSessionActiveAsync(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser) {
            this.IsSessionActiveAsync(mobileUser, null);
        }
        
        public void IsSessionActiveAsync(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, object userState) {
            if ((this.onBeginIsSessionActiveDelegate == null)) {
                this.onBeginIsSessionActiveDelegate = new BeginOperationDelegate(this.OnBeginIsSessionActive);
            }
            if ((this.onEndIsSessionActiveDelegate == null)) {
                this.onEndIsSessionActiveDelegate = new EndOperationDelegate(this.OnEndIsSessionActive);
            }
            if ((this.onIsSessionActiveCompletedDelegate == null)) {
                this.onIsSessionActiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsSessionActiveCompleted);
            }
            base.InvokeAsync(this.onBeginIsSessionActiveDelegate, new object[] {
                        mobileUser}, this.onEndIsSessionActiveDelegate, this.onIsSessionActiveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginImpersonate(Valdevex.Eol.MobileWebService.Models.MobileImpersonation impersonation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImpersonate(impersonation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.MobileUserProfile AlbeNia.Reference4GC.IMobileOrderManagement.EndImpersonate(System.IAsyncResult result) {
            return base.Channel.EndImpersonate(result);
        }
        
        private System.IAsyncResult OnBeginImpersonate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileImpersonation impersonation = ((Valdevex.Eol.MobileWebService.Models.MobileImpersonation)(inValues[0]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginImpersonate(impersonation, callback, asyncState);
        }
        
        private object[] OnEndImpersonate(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndImpersonate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImpersonateCompleted(object state) {
            if ((this.ImpersonateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImpersonateCompleted(this, new ImpersonateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImpersonateAsync(Valdevex.Eol.MobileWebService.Models.MobileImpersonation impersonation) {
            this.ImpersonateAsync(impersonation, null);
        }
        
        public void ImpersonateAsync(Valdevex.Eol.MobileWebService.Models.MobileImpersonation impersonation, object userState) {
            if ((this.onBeginImpersonateDelegate == null)) {
                this.onBeginImpersonateDelegate = new BeginOperationDelegate(this.OnBeginImpersonate);
            }
            if ((this.onEndImpersonateDelegate == null)) {
                this.onEndImpersonateDelegate = new EndOperationDelegate(this.OnEndImpersonate);
            }
            if ((this.onImpersonateCompletedDelegate == null)) {
                this.onImpersonateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImpersonateCompleted);
            }
            base.InvokeAsync(this.onBeginImpersonateDelegate, new object[] {
                        impersonation}, this.onEndImpersonateDelegate, this.onImpersonateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginGetOfficeMessages(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfficeMessages(mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages AlbeNia.Reference4GC.IMobileOrderManagement.EndGetOfficeMessages(System.IAsyncResult result) {
            return base.Channel.EndGetOfficeMessages(result);
        }
        
        private System.IAsyncResult OnBeginGetOfficeMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[0]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginGetOfficeMessages(mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndGetOfficeMessages(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndGetOfficeMessages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOfficeMessagesCompleted(object state) {
            if ((this.GetOfficeMessagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOfficeMessagesCompleted(this, new GetOfficeMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOfficeMessagesAsync(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.GetOfficeMessagesAsync(mobileUserProfile, null);
        }
        
        public void GetOfficeMessagesAsync(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginGetOfficeMessagesDelegate == null)) {
                this.onBeginGetOfficeMessagesDelegate = new BeginOperationDelegate(this.OnBeginGetOfficeMessages);
            }
            if ((this.onEndGetOfficeMessagesDelegate == null)) {
                this.onEndGetOfficeMessagesDelegate = new EndOperationDelegate(this.OnEndGetOfficeMessages);
            }
            if ((this.onGetOfficeMessagesCompletedDelegate == null)) {
                this.onGetOfficeMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfficeMessagesCompleted);
            }
            base.InvokeAsync(this.onBeginGetOfficeMessagesDelegate, new object[] {
                        mobileUserProfile}, this.onEndGetOfficeMessagesDelegate, this.onGetOfficeMessagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginAcknowledgeMessage(int messageId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcknowledgeMessage(messageId, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement AlbeNia.Reference4GC.IMobileOrderManagement.EndAcknowledgeMessage(System.IAsyncResult result) {
            return base.Channel.EndAcknowledgeMessage(result);
        }
        
        private System.IAsyncResult OnBeginAcknowledgeMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int messageId = ((int)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginAcknowledgeMessage(messageId, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndAcknowledgeMessage(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndAcknowledgeMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAcknowledgeMessageCompleted(object state) {
            if ((this.AcknowledgeMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AcknowledgeMessageCompleted(this, new AcknowledgeMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcknowledgeMessageAsync(int messageId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.AcknowledgeMessageAsync(messageId, mobileUserProfile, null);
        }
        
        public void AcknowledgeMessageAsync(int messageId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginAcknowledgeMessageDelegate == null)) {
                this.onBeginAcknowledgeMessageDelegate = new BeginOperationDelegate(this.OnBeginAcknowledgeMessage);
            }
            if ((this.onEndAcknowledgeMessageDelegate == null)) {
                this.onEndAcknowledgeMessageDelegate = new EndOperationDelegate(this.OnEndAcknowledgeMessage);
            }
            if ((this.onAcknowledgeMessageCompletedDelegate == null)) {
                this.onAcknowledgeMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcknowledgeMessageCompleted);
            }
            base.InvokeAsync(this.onBeginAcknowledgeMessageDelegate, new object[] {
                        messageId,
                        mobileUserProfile}, this.onEndAcknowledgeMessageDelegate, this.onAcknowledgeMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginGetOrders(Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOrders(searchCriteria, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries AlbeNia.Reference4GC.IMobileOrderManagement.EndGetOrders(System.IAsyncResult result) {
            return base.Channel.EndGetOrders(result);
        }
        
        private System.IAsyncResult OnBeginGetOrders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria searchCriteria = ((Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginGetOrders(searchCriteria, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndGetOrders(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndGetOrders(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOrdersCompleted(object state) {
            if ((this.GetOrdersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOrdersCompleted(this, new GetOrdersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOrdersAsync(Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.GetOrdersAsync(searchCriteria, mobileUserProfile, null);
        }
        
        public void GetOrdersAsync(Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginGetOrdersDelegate == null)) {
                this.onBeginGetOrdersDelegate = new BeginOperationDelegate(this.OnBeginGetOrders);
            }
            if ((this.onEndGetOrdersDelegate == null)) {
                this.onEndGetOrdersDelegate = new EndOperationDelegate(this.OnEndGetOrders);
            }
            if ((this.onGetOrdersCompletedDelegate == null)) {
                this.onGetOrdersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOrdersCompleted);
            }
            base.InvokeAsync(this.onBeginGetOrdersDelegate, new object[] {
                        searchCriteria,
                        mobileUserProfile}, this.onEndGetOrdersDelegate, this.onGetOrdersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginGetMobileOrderRequirementDetail(int requirementId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileOrderRequirementDetail(requirementId, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail AlbeNia.Reference4GC.IMobileOrderManagement.EndGetMobileOrderRequirementDetail(System.IAsyncResult result) {
            return base.Channel.EndGetMobileOrderRequirementDetail(result);
        }
        
        private System.IAsyncResult OnBeginGetMobileOrderRequirementDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requirementId = ((int)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginGetMobileOrderRequirementDetail(requirementId, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndGetMobileOrderRequirementDetail(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndGetMobileOrderRequirementDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMobileOrderRequirementDetailCompleted(object state) {
            if ((this.GetMobileOrderRequirementDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileOrderRequirementDetailCompleted(this, new GetMobileOrderRequirementDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMobileOrderRequirementDetailAsync(int requirementId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.GetMobileOrderRequirementDetailAsync(requirementId, mobileUserProfile, null);
        }
        
        public void GetMobileOrderRequirementDetailAsync(int requirementId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginGetMobileOrderRequirementDetailDelegate == null)) {
                this.onBeginGetMobileOrderRequirementDetailDelegate = new BeginOperationDelegate(this.OnBeginGetMobileOrderRequirementDetail);
            }
            if ((this.onEndGetMobileOrderRequirementDetailDelegate == null)) {
                this.onEndGetMobileOrderRequirementDetailDelegate = new EndOperationDelegate(this.OnEndGetMobileOrderRequirementDetail);
            }
            if ((this.onGetMobileOrderRequirementDetailCompletedDelegate == null)) {
                this.onGetMobileOrderRequirementDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileOrderRequirementDetailCompleted);
            }
            base.InvokeAsync(this.onBeginGetMobileOrderRequirementDetailDelegate, new object[] {
                        requirementId,
                        mobileUserProfile}, this.onEndGetMobileOrderRequirementDetailDelegate, this.onGetMobileOrderRequirementDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginGetServiceOrders(Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceOrders(searchCriteria, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries AlbeNia.Reference4GC.IMobileOrderManagement.EndGetServiceOrders(System.IAsyncResult result) {
            return base.Channel.EndGetServiceOrders(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceOrders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria searchCriteria = ((Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginGetServiceOrders(searchCriteria, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndGetServiceOrders(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndGetServiceOrders(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceOrdersCompleted(object state) {
            if ((this.GetServiceOrdersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceOrdersCompleted(this, new GetServiceOrdersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceOrdersAsync(Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.GetServiceOrdersAsync(searchCriteria, mobileUserProfile, null);
        }
        
        public void GetServiceOrdersAsync(Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginGetServiceOrdersDelegate == null)) {
                this.onBeginGetServiceOrdersDelegate = new BeginOperationDelegate(this.OnBeginGetServiceOrders);
            }
            if ((this.onEndGetServiceOrdersDelegate == null)) {
                this.onEndGetServiceOrdersDelegate = new EndOperationDelegate(this.OnEndGetServiceOrders);
            }
            if ((this.onGetServiceOrdersCompletedDelegate == null)) {
                this.onGetServiceOrdersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceOrdersCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceOrdersDelegate, new object[] {
                        searchCriteria,
                        mobileUserProfile}, this.onEndGetServiceOrdersDelegate, this.onGetServiceOrdersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginGetServiceOrderDetails(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServiceOrderDetails(serviceOrderUid, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails AlbeNia.Reference4GC.IMobileOrderManagement.EndGetServiceOrderDetails(System.IAsyncResult result) {
            return base.Channel.EndGetServiceOrderDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceOrderDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int serviceOrderUid = ((int)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginGetServiceOrderDetails(serviceOrderUid, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndGetServiceOrderDetails(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndGetServiceOrderDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceOrderDetailsCompleted(object state) {
            if ((this.GetServiceOrderDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceOrderDetailsCompleted(this, new GetServiceOrderDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceOrderDetailsAsync(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.GetServiceOrderDetailsAsync(serviceOrderUid, mobileUserProfile, null);
        }
        
        public void GetServiceOrderDetailsAsync(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginGetServiceOrderDetailsDelegate == null)) {
                this.onBeginGetServiceOrderDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetServiceOrderDetails);
            }
            if ((this.onEndGetServiceOrderDetailsDelegate == null)) {
                this.onEndGetServiceOrderDetailsDelegate = new EndOperationDelegate(this.OnEndGetServiceOrderDetails);
            }
            if ((this.onGetServiceOrderDetailsCompletedDelegate == null)) {
                this.onGetServiceOrderDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceOrderDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceOrderDetailsDelegate, new object[] {
                        serviceOrderUid,
                        mobileUserProfile}, this.onEndGetServiceOrderDetailsDelegate, this.onGetServiceOrderDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginGetCompleteAppointmentDetails(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompleteAppointmentDetails(serviceOrderUid, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail AlbeNia.Reference4GC.IMobileOrderManagement.EndGetCompleteAppointmentDetails(System.IAsyncResult result) {
            return base.Channel.EndGetCompleteAppointmentDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetCompleteAppointmentDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int serviceOrderUid = ((int)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginGetCompleteAppointmentDetails(serviceOrderUid, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndGetCompleteAppointmentDetails(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndGetCompleteAppointmentDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCompleteAppointmentDetailsCompleted(object state) {
            if ((this.GetCompleteAppointmentDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCompleteAppointmentDetailsCompleted(this, new GetCompleteAppointmentDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompleteAppointmentDetailsAsync(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.GetCompleteAppointmentDetailsAsync(serviceOrderUid, mobileUserProfile, null);
        }
        
        public void GetCompleteAppointmentDetailsAsync(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginGetCompleteAppointmentDetailsDelegate == null)) {
                this.onBeginGetCompleteAppointmentDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetCompleteAppointmentDetails);
            }
            if ((this.onEndGetCompleteAppointmentDetailsDelegate == null)) {
                this.onEndGetCompleteAppointmentDetailsDelegate = new EndOperationDelegate(this.OnEndGetCompleteAppointmentDetails);
            }
            if ((this.onGetCompleteAppointmentDetailsCompletedDelegate == null)) {
                this.onGetCompleteAppointmentDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompleteAppointmentDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompleteAppointmentDetailsDelegate, new object[] {
                        serviceOrderUid,
                        mobileUserProfile}, this.onEndGetCompleteAppointmentDetailsDelegate, this.onGetCompleteAppointmentDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginCheckReqInfoByServicesPerformed(Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq checkValidationReq, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckReqInfoByServicesPerformed(checkValidationReq, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults AlbeNia.Reference4GC.IMobileOrderManagement.EndCheckReqInfoByServicesPerformed(System.IAsyncResult result) {
            return base.Channel.EndCheckReqInfoByServicesPerformed(result);
        }
        
        private System.IAsyncResult OnBeginCheckReqInfoByServicesPerformed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq checkValidationReq = ((Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginCheckReqInfoByServicesPerformed(checkValidationReq, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndCheckReqInfoByServicesPerformed(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndCheckReqInfoByServicesPerformed(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckReqInfoByServicesPerformedCompleted(object state) {
            if ((this.CheckReqInfoByServicesPerformedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckReqInfoByServicesPerformedCompleted(this, new CheckReqInfoByServicesPerformedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckReqInfoByServicesPerformedAsync(Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq checkValidationReq, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.CheckReqInfoByServicesPerformedAsync(checkValidationReq, mobileUserProfile, null);
        }
        
        public void CheckReqInfoByServicesPerformedAsync(Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq checkValidationReq, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginCheckReqInfoByServicesPerformedDelegate == null)) {
                this.onBeginCheckReqInfoByServicesPerformedDelegate = new BeginOperationDelegate(this.OnBeginCheckReqInfoByServicesPerformed);
            }
            if ((this.onEndCheckReqInfoByServicesPerformedDelegate == null)) {
                this.onEndCheckReqInfoByServicesPerformedDelegate = new EndOperationDelegate(this.OnEndCheckReqInfoByServicesPerformed);
            }
            if ((this.onCheckReqInfoByServicesPerformedCompletedDelegate == null)) {
                this.onCheckReqInfoByServicesPerformedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckReqInfoByServicesPerformedCompleted);
            }
            base.InvokeAsync(this.onBeginCheckReqInfoByServicesPerformedDelegate, new object[] {
                        checkValidationReq,
                        mobileUserProfile}, this.onEndCheckReqInfoByServicesPerformedDelegate, this.onCheckReqInfoByServicesPerformedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginPerformCompleteAppointment(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPerformCompleteAppointment(completeApptDetail, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults AlbeNia.Reference4GC.IMobileOrderManagement.EndPerformCompleteAppointment(System.IAsyncResult result) {
            return base.Channel.EndPerformCompleteAppointment(result);
        }
        
        private System.IAsyncResult OnBeginPerformCompleteAppointment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail = ((Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginPerformCompleteAppointment(completeApptDetail, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndPerformCompleteAppointment(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndPerformCompleteAppointment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPerformCompleteAppointmentCompleted(object state) {
            if ((this.PerformCompleteAppointmentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PerformCompleteAppointmentCompleted(this, new PerformCompleteAppointmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PerformCompleteAppointmentAsync(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.PerformCompleteAppointmentAsync(completeApptDetail, mobileUserProfile, null);
        }
        
        public void PerformCompleteAppointmentAsync(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginPerformCompleteAppointmentDelegate == null)) {
                this.onBeginPerformCompleteAppointmentDelegate = new BeginOperationDelegate(this.OnBeginPerformCompleteAppointment);
            }
            if ((this.onEndPerformCompleteAppointmentDelegate == null)) {
                this.onEndPerformCompleteAppointmentDelegate = new EndOperationDelegate(this.OnEndPerformCompleteAppointment);
            }
            if ((this.onPerformCompleteAppointmentCompletedDelegate == null)) {
                this.onPerformCompleteAppointmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPerformCompleteAppointmentCompleted);
            }
            base.InvokeAsync(this.onBeginPerformCompleteAppointmentDelegate, new object[] {
                        completeApptDetail,
                        mobileUserProfile}, this.onEndPerformCompleteAppointmentDelegate, this.onPerformCompleteAppointmentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginSavePartialServiceOrder(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, Valdevex.Eol.MobileWebService.Models.PageValidation pageValidation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePartialServiceOrder(completeApptDetail, mobileUserProfile, pageValidation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.UpdateResults AlbeNia.Reference4GC.IMobileOrderManagement.EndSavePartialServiceOrder(System.IAsyncResult result) {
            return base.Channel.EndSavePartialServiceOrder(result);
        }
        
        private System.IAsyncResult OnBeginSavePartialServiceOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail = ((Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            Valdevex.Eol.MobileWebService.Models.PageValidation pageValidation = ((Valdevex.Eol.MobileWebService.Models.PageValidation)(inValues[2]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginSavePartialServiceOrder(completeApptDetail, mobileUserProfile, pageValidation, callback, asyncState);
        }
        
        private object[] OnEndSavePartialServiceOrder(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.UpdateResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndSavePartialServiceOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePartialServiceOrderCompleted(object state) {
            if ((this.SavePartialServiceOrderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePartialServiceOrderCompleted(this, new SavePartialServiceOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePartialServiceOrderAsync(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, Valdevex.Eol.MobileWebService.Models.PageValidation pageValidation) {
            this.SavePartialServiceOrderAsync(completeApptDetail, mobileUserProfile, pageValidation, null);
        }
        
        public void SavePartialServiceOrderAsync(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, Valdevex.Eol.MobileWebService.Models.PageValidation pageValidation, object userState) {
            if ((this.onBeginSavePartialServiceOrderDelegate == null)) {
                this.onBeginSavePartialServiceOrderDelegate = new BeginOperationDelegate(this.OnBeginSavePartialServiceOrder);
            }
            if ((this.onEndSavePartialServiceOrderDelegate == null)) {
                this.onEndSavePartialServiceOrderDelegate = new EndOperationDelegate(this.OnEndSavePartialServiceOrder);
            }
            if ((this.onSavePartialServiceOrderCompletedDelegate == null)) {
                this.onSavePartialServiceOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePartialServiceOrderCompleted);
            }
            base.InvokeAsync(this.onBeginSavePartialServiceOrderDelegate, new object[] {
                        completeApptDetail,
                        mobileUserProfile,
                        pageValidation}, this.onEndSavePartialServiceOrderDelegate, this.onSavePartialServiceOrderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginSaveStatusForServiceOrder(Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails serviceOrderDetails, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStatusForServiceOrder(serviceOrderDetails, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.UpdateResults AlbeNia.Reference4GC.IMobileOrderManagement.EndSaveStatusForServiceOrder(System.IAsyncResult result) {
            return base.Channel.EndSaveStatusForServiceOrder(result);
        }
        
        private System.IAsyncResult OnBeginSaveStatusForServiceOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails serviceOrderDetails = ((Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginSaveStatusForServiceOrder(serviceOrderDetails, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndSaveStatusForServiceOrder(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.UpdateResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndSaveStatusForServiceOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveStatusForServiceOrderCompleted(object state) {
            if ((this.SaveStatusForServiceOrderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveStatusForServiceOrderCompleted(this, new SaveStatusForServiceOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStatusForServiceOrderAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails serviceOrderDetails, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.SaveStatusForServiceOrderAsync(serviceOrderDetails, mobileUserProfile, null);
        }
        
        public void SaveStatusForServiceOrderAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails serviceOrderDetails, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginSaveStatusForServiceOrderDelegate == null)) {
                this.onBeginSaveStatusForServiceOrderDelegate = new BeginOperationDelegate(this.OnBeginSaveStatusForServiceOrder);
            }
            if ((this.onEndSaveStatusForServiceOrderDelegate == null)) {
                this.onEndSaveStatusForServiceOrderDelegate = new EndOperationDelegate(this.OnEndSaveStatusForServiceOrder);
            }
            if ((this.onSaveStatusForServiceOrderCompletedDelegate == null)) {
                this.onSaveStatusForServiceOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStatusForServiceOrderCompleted);
            }
            base.InvokeAsync(this.onBeginSaveStatusForServiceOrderDelegate, new object[] {
                        serviceOrderDetails,
                        mobileUserProfile}, this.onEndSaveStatusForServiceOrderDelegate, this.onSaveStatusForServiceOrderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginSavePendingDocumentForServiceOrder(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, byte[] image, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePendingDocumentForServiceOrder(document, image, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.UpdateResults AlbeNia.Reference4GC.IMobileOrderManagement.EndSavePendingDocumentForServiceOrder(System.IAsyncResult result) {
            return base.Channel.EndSavePendingDocumentForServiceOrder(result);
        }
        
        private System.IAsyncResult OnBeginSavePendingDocumentForServiceOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document = ((Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument)(inValues[0]));
            byte[] image = ((byte[])(inValues[1]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[2]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginSavePendingDocumentForServiceOrder(document, image, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndSavePendingDocumentForServiceOrder(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.UpdateResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndSavePendingDocumentForServiceOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePendingDocumentForServiceOrderCompleted(object state) {
            if ((this.SavePendingDocumentForServiceOrderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePendingDocumentForServiceOrderCompleted(this, new SavePendingDocumentForServiceOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePendingDocumentForServiceOrderAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, byte[] image, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.SavePendingDocumentForServiceOrderAsync(document, image, mobileUserProfile, null);
        }
        
        public void SavePendingDocumentForServiceOrderAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, byte[] image, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginSavePendingDocumentForServiceOrderDelegate == null)) {
                this.onBeginSavePendingDocumentForServiceOrderDelegate = new BeginOperationDelegate(this.OnBeginSavePendingDocumentForServiceOrder);
            }
            if ((this.onEndSavePendingDocumentForServiceOrderDelegate == null)) {
                this.onEndSavePendingDocumentForServiceOrderDelegate = new EndOperationDelegate(this.OnEndSavePendingDocumentForServiceOrder);
            }
            if ((this.onSavePendingDocumentForServiceOrderCompletedDelegate == null)) {
                this.onSavePendingDocumentForServiceOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePendingDocumentForServiceOrderCompleted);
            }
            base.InvokeAsync(this.onBeginSavePendingDocumentForServiceOrderDelegate, new object[] {
                        document,
                        image,
                        mobileUserProfile}, this.onEndSavePendingDocumentForServiceOrderDelegate, this.onSavePendingDocumentForServiceOrderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginCompleteServiceOrderDocumentScan(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteServiceOrderDocumentScan(document, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.UpdateResults AlbeNia.Reference4GC.IMobileOrderManagement.EndCompleteServiceOrderDocumentScan(System.IAsyncResult result) {
            return base.Channel.EndCompleteServiceOrderDocumentScan(result);
        }
        
        private System.IAsyncResult OnBeginCompleteServiceOrderDocumentScan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document = ((Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginCompleteServiceOrderDocumentScan(document, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndCompleteServiceOrderDocumentScan(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.UpdateResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndCompleteServiceOrderDocumentScan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCompleteServiceOrderDocumentScanCompleted(object state) {
            if ((this.CompleteServiceOrderDocumentScanCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CompleteServiceOrderDocumentScanCompleted(this, new CompleteServiceOrderDocumentScanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CompleteServiceOrderDocumentScanAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.CompleteServiceOrderDocumentScanAsync(document, mobileUserProfile, null);
        }
        
        public void CompleteServiceOrderDocumentScanAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginCompleteServiceOrderDocumentScanDelegate == null)) {
                this.onBeginCompleteServiceOrderDocumentScanDelegate = new BeginOperationDelegate(this.OnBeginCompleteServiceOrderDocumentScan);
            }
            if ((this.onEndCompleteServiceOrderDocumentScanDelegate == null)) {
                this.onEndCompleteServiceOrderDocumentScanDelegate = new EndOperationDelegate(this.OnEndCompleteServiceOrderDocumentScan);
            }
            if ((this.onCompleteServiceOrderDocumentScanCompletedDelegate == null)) {
                this.onCompleteServiceOrderDocumentScanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCompleteServiceOrderDocumentScanCompleted);
            }
            base.InvokeAsync(this.onBeginCompleteServiceOrderDocumentScanDelegate, new object[] {
                        document,
                        mobileUserProfile}, this.onEndCompleteServiceOrderDocumentScanDelegate, this.onCompleteServiceOrderDocumentScanCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginCancelServiceOrderDocumentScan(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelServiceOrderDocumentScan(document, mobileUserProfile, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Valdevex.Eol.MobileWebService.Models.UpdateResults AlbeNia.Reference4GC.IMobileOrderManagement.EndCancelServiceOrderDocumentScan(System.IAsyncResult result) {
            return base.Channel.EndCancelServiceOrderDocumentScan(result);
        }
        
        private System.IAsyncResult OnBeginCancelServiceOrderDocumentScan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document = ((Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument)(inValues[0]));
            Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginCancelServiceOrderDocumentScan(document, mobileUserProfile, callback, asyncState);
        }
        
        private object[] OnEndCancelServiceOrderDocumentScan(System.IAsyncResult result) {
            Valdevex.Eol.MobileWebService.Models.UpdateResults retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndCancelServiceOrderDocumentScan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCancelServiceOrderDocumentScanCompleted(object state) {
            if ((this.CancelServiceOrderDocumentScanCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CancelServiceOrderDocumentScanCompleted(this, new CancelServiceOrderDocumentScanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelServiceOrderDocumentScanAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile) {
            this.CancelServiceOrderDocumentScanAsync(document, mobileUserProfile, null);
        }
        
        public void CancelServiceOrderDocumentScanAsync(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, object userState) {
            if ((this.onBeginCancelServiceOrderDocumentScanDelegate == null)) {
                this.onBeginCancelServiceOrderDocumentScanDelegate = new BeginOperationDelegate(this.OnBeginCancelServiceOrderDocumentScan);
            }
            if ((this.onEndCancelServiceOrderDocumentScanDelegate == null)) {
                this.onEndCancelServiceOrderDocumentScanDelegate = new EndOperationDelegate(this.OnEndCancelServiceOrderDocumentScan);
            }
            if ((this.onCancelServiceOrderDocumentScanCompletedDelegate == null)) {
                this.onCancelServiceOrderDocumentScanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelServiceOrderDocumentScanCompleted);
            }
            base.InvokeAsync(this.onBeginCancelServiceOrderDocumentScanDelegate, new object[] {
                        document,
                        mobileUserProfile}, this.onEndCancelServiceOrderDocumentScanDelegate, this.onCancelServiceOrderDocumentScanCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult AlbeNia.Reference4GC.IMobileOrderManagement.BeginVerifyClientVersion(Valdevex.Eol.MobileWebService.Models.DeviceType device, string clientVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyClientVersion(device, clientVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool AlbeNia.Reference4GC.IMobileOrderManagement.EndVerifyClientVersion(System.IAsyncResult result) {
            return base.Channel.EndVerifyClientVersion(result);
        }
        
        private System.IAsyncResult OnBeginVerifyClientVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Valdevex.Eol.MobileWebService.Models.DeviceType device = ((Valdevex.Eol.MobileWebService.Models.DeviceType)(inValues[0]));
            string clientVersion = ((string)(inValues[1]));
            return ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).BeginVerifyClientVersion(device, clientVersion, callback, asyncState);
        }
        
        private object[] OnEndVerifyClientVersion(System.IAsyncResult result) {
            bool retVal = ((AlbeNia.Reference4GC.IMobileOrderManagement)(this)).EndVerifyClientVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerifyClientVersionCompleted(object state) {
            if ((this.VerifyClientVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerifyClientVersionCompleted(this, new VerifyClientVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerifyClientVersionAsync(Valdevex.Eol.MobileWebService.Models.DeviceType device, string clientVersion) {
            this.VerifyClientVersionAsync(device, clientVersion, null);
        }
        
        public void VerifyClientVersionAsync(Valdevex.Eol.MobileWebService.Models.DeviceType device, string clientVersion, object userState) {
            if ((this.onBeginVerifyClientVersionDelegate == null)) {
                this.onBeginVerifyClientVersionDelegate = new BeginOperationDelegate(this.OnBeginVerifyClientVersion);
            }
            if ((this.onEndVerifyClientVersionDelegate == null)) {
                this.onEndVerifyClientVersionDelegate = new EndOperationDelegate(this.OnEndVerifyClientVersion);
            }
            if ((this.onVerifyClientVersionCompletedDelegate == null)) {
                this.onVerifyClientVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifyClientVersionCompleted);
            }
            base.InvokeAsync(this.onBeginVerifyClientVersionDelegate, new object[] {
                        device,
                        clientVersion}, this.onEndVerifyClientVersionDelegate, this.onVerifyClientVersionCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override AlbeNia.Reference4GC.IMobileOrderManagement CreateChannel() {
            return new MobileOrderManagementClientChannel(this);
        }
        
        private class MobileOrderManagementClientChannel : ChannelBase<AlbeNia.Reference4GC.IMobileOrderManagement>, AlbeNia.Reference4GC.IMobileOrderManagement {
             
            public MobileOrderManagementClientChannel(System.ServiceModel.ClientBase<AlbeNia.Reference4GC.IMobileOrderManagement> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginAuthenticateMobileUser(Valdevex.Eol.MobileWebService.Models.MobileUser mobileUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mobileUser;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.MobileUserProfile EndAuthenticateMobileUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.MobileUserProfile _result = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(base.EndInvoke("AuthenticateMobileUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSignoutMobileUser(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mobileUser;
                System.IAsyncResult _result = base.BeginInvoke("SignoutMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSignoutMobileUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SignoutMobileUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsSessionActive(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mobileUser;
                System.IAsyncResult _result = base.BeginInvoke("IsSessionActive", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsSessionActive(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsSessionActive", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginImpersonate(Valdevex.Eol.MobileWebService.Models.MobileImpersonation impersonation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = impersonation;
                System.IAsyncResult _result = base.BeginInvoke("Impersonate", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.MobileUserProfile EndImpersonate(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.MobileUserProfile _result = ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(base.EndInvoke("Impersonate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOfficeMessages(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("GetOfficeMessages", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages EndGetOfficeMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages _result = ((Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages)(base.EndInvoke("GetOfficeMessages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAcknowledgeMessage(int messageId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = messageId;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("AcknowledgeMessage", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement EndAcknowledgeMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement _result = ((Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement)(base.EndInvoke("AcknowledgeMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOrders(Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = searchCriteria;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("GetOrders", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries EndGetOrders(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries _result = ((Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries)(base.EndInvoke("GetOrders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMobileOrderRequirementDetail(int requirementId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = requirementId;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileOrderRequirementDetail", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail EndGetMobileOrderRequirementDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail _result = ((Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail)(base.EndInvoke("GetMobileOrderRequirementDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetServiceOrders(Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = searchCriteria;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("GetServiceOrders", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries EndGetServiceOrders(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries _result = ((Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries)(base.EndInvoke("GetServiceOrders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetServiceOrderDetails(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = serviceOrderUid;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("GetServiceOrderDetails", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails EndGetServiceOrderDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails _result = ((Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails)(base.EndInvoke("GetServiceOrderDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCompleteAppointmentDetails(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = serviceOrderUid;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("GetCompleteAppointmentDetails", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail EndGetCompleteAppointmentDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail _result = ((Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail)(base.EndInvoke("GetCompleteAppointmentDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckReqInfoByServicesPerformed(Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq checkValidationReq, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = checkValidationReq;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("CheckReqInfoByServicesPerformed", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults EndCheckReqInfoByServicesPerformed(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults _result = ((Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults)(base.EndInvoke("CheckReqInfoByServicesPerformed", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPerformCompleteAppointment(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = completeApptDetail;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("PerformCompleteAppointment", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults EndPerformCompleteAppointment(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults _result = ((Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults)(base.EndInvoke("PerformCompleteAppointment", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePartialServiceOrder(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, Valdevex.Eol.MobileWebService.Models.PageValidation pageValidation, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = completeApptDetail;
                _args[1] = mobileUserProfile;
                _args[2] = pageValidation;
                System.IAsyncResult _result = base.BeginInvoke("SavePartialServiceOrder", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.UpdateResults EndSavePartialServiceOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.UpdateResults _result = ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(base.EndInvoke("SavePartialServiceOrder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveStatusForServiceOrder(Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails serviceOrderDetails, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = serviceOrderDetails;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("SaveStatusForServiceOrder", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.UpdateResults EndSaveStatusForServiceOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.UpdateResults _result = ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(base.EndInvoke("SaveStatusForServiceOrder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePendingDocumentForServiceOrder(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, byte[] image, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = document;
                _args[1] = image;
                _args[2] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("SavePendingDocumentForServiceOrder", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.UpdateResults EndSavePendingDocumentForServiceOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.UpdateResults _result = ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(base.EndInvoke("SavePendingDocumentForServiceOrder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCompleteServiceOrderDocumentScan(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = document;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("CompleteServiceOrderDocumentScan", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.UpdateResults EndCompleteServiceOrderDocumentScan(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.UpdateResults _result = ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(base.EndInvoke("CompleteServiceOrderDocumentScan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCancelServiceOrderDocumentScan(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = document;
                _args[1] = mobileUserProfile;
                System.IAsyncResult _result = base.BeginInvoke("CancelServiceOrderDocumentScan", _args, callback, asyncState);
                return _result;
            }
            
            public Valdevex.Eol.MobileWebService.Models.UpdateResults EndCancelServiceOrderDocumentScan(System.IAsyncResult result) {
                object[] _args = new object[0];
                Valdevex.Eol.MobileWebService.Models.UpdateResults _result = ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(base.EndInvoke("CancelServiceOrderDocumentScan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerifyClientVersion(Valdevex.Eol.MobileWebService.Models.DeviceType device, string clientVersion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = device;
                _args[1] = clientVersion;
                System.IAsyncResult _result = base.BeginInvoke("VerifyClientVersion", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndVerifyClientVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("VerifyClientVersion", _args, result)));
                return _result;
            }
        }
    }
}
