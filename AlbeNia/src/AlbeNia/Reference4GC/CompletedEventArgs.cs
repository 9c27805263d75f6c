namespace AlbeNia.Reference4GC {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuthenticateMobileUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AuthenticateMobileUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.MobileUserProfile Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SignoutMobileUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SignoutMobileUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsSessionActiveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsSessionActiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImpersonateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImpersonateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.MobileUserProfile Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.MobileUserProfile)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetOfficeMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetOfficeMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AcknowledgeMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AcknowledgeMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMobileOrderRequirementDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMobileOrderRequirementDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetServiceOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetServiceOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetServiceOrderDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetServiceOrderDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCompleteAppointmentDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCompleteAppointmentDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckReqInfoByServicesPerformedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckReqInfoByServicesPerformedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PerformCompleteAppointmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public PerformCompleteAppointmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SavePartialServiceOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SavePartialServiceOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.UpdateResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveStatusForServiceOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveStatusForServiceOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.UpdateResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SavePendingDocumentForServiceOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SavePendingDocumentForServiceOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.UpdateResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CompleteServiceOrderDocumentScanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CompleteServiceOrderDocumentScanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.UpdateResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CancelServiceOrderDocumentScanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CancelServiceOrderDocumentScanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Valdevex.Eol.MobileWebService.Models.UpdateResults Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((Valdevex.Eol.MobileWebService.Models.UpdateResults)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VerifyClientVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public VerifyClientVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                if ((this.Error != null)) {
                    throw new System.Reflection.TargetInvocationException(this.Error);
                }
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
