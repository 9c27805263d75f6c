namespace Valdevex.Eol.MobileWebService.Models {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileUser", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileUser : object {
        
        private System.Guid APIKeyField;
        
        private string PasswordField;
        
        private string SystemField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid APIKey {
            get {
                return this.APIKeyField;
            }
            set {
                this.APIKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string System {
            get {
                return this.SystemField;
            }
            set {
                this.SystemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileAuthenticationDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServicesPerformedValidationReq))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceOrderSummaries))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileImpersonation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileOfficeMessages))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileUserProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CompleteAppointmentDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileMessageAcknowledgement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CompleteAppointmentResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServicePerformedValidationResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileOrderSummaries))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MobileOrderRequirementDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceOrderDetails))]
    public class MobileAuthenticationDetail : object {
        
        private string AuthenticationDetailField;
        
        private System.Guid AuthenticationTokenField;
        
        private string CurrentUsersNameField;
        
        private bool IsAuthenticatedField;
        
        private bool IsMobileAdminField;
        
        private int LogonUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthenticationDetail {
            get {
                return this.AuthenticationDetailField;
            }
            set {
                this.AuthenticationDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AuthenticationToken {
            get {
                return this.AuthenticationTokenField;
            }
            set {
                this.AuthenticationTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentUsersName {
            get {
                return this.CurrentUsersNameField;
            }
            set {
                this.CurrentUsersNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAuthenticated {
            get {
                return this.IsAuthenticatedField;
            }
            set {
                this.IsAuthenticatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMobileAdmin {
            get {
                return this.IsMobileAdminField;
            }
            set {
                this.IsMobileAdminField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LogonUID {
            get {
                return this.LogonUIDField;
            }
            set {
                this.LogonUIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileImpersonation", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileImpersonation : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private string ImpersonateUserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpersonateUserName {
            get {
                return this.ImpersonateUserNameField;
            }
            set {
                this.ImpersonateUserNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileOfficeMessages", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileOfficeMessages : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.MobileOfficeMessage[] OfficeMessagesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileOfficeMessage[] OfficeMessages {
            get {
                return this.OfficeMessagesField;
            }
            set {
                this.OfficeMessagesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileMessageAcknowledgement", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileMessageAcknowledgement : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private string AcknowledgementDetailsField;
        
        private System.DateTime ConfirmationDateField;
        
        private bool MessageAcknowledgedField;
        
        private int MessageConfirmationIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AcknowledgementDetails {
            get {
                return this.AcknowledgementDetailsField;
            }
            set {
                this.AcknowledgementDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ConfirmationDate {
            get {
                return this.ConfirmationDateField;
            }
            set {
                this.ConfirmationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MessageAcknowledged {
            get {
                return this.MessageAcknowledgedField;
            }
            set {
                this.MessageAcknowledgedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageConfirmationId {
            get {
                return this.MessageConfirmationIdField;
            }
            set {
                this.MessageConfirmationIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileOrderSummaries", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileOrderSummaries : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.MobileOrderSummary[] OrderSummariesField;
        
        private string RequestDetailField;
        
        private int TotalRecordsAvailableField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileOrderSummary[] OrderSummaries {
            get {
                return this.OrderSummariesField;
            }
            set {
                this.OrderSummariesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalRecordsAvailable {
            get {
                return this.TotalRecordsAvailableField;
            }
            set {
                this.TotalRecordsAvailableField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileOrderRequirementDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileOrderRequirementDetail : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.MobileAgencyDetail MobileAgencyDetailField;
        
        private Valdevex.Eol.MobileWebService.Models.MobileApplicantDetail MobileApplicantDetailField;
        
        private Valdevex.Eol.MobileWebService.Models.MobileOrderDetail MobileOrderDetailField;
        
        private Valdevex.Eol.MobileWebService.Models.MobileRequirementDetail MobileRequirementDetailField;
        
        private string RequestDetailField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileAgencyDetail MobileAgencyDetail {
            get {
                return this.MobileAgencyDetailField;
            }
            set {
                this.MobileAgencyDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileApplicantDetail MobileApplicantDetail {
            get {
                return this.MobileApplicantDetailField;
            }
            set {
                this.MobileApplicantDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileOrderDetail MobileOrderDetail {
            get {
                return this.MobileOrderDetailField;
            }
            set {
                this.MobileOrderDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileRequirementDetail MobileRequirementDetail {
            get {
                return this.MobileRequirementDetailField;
            }
            set {
                this.MobileRequirementDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderSummaries", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceOrderSummaries : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.ServiceOrderSummary[] OrderSummariesField;
        
        private string RequestDetailField;
        
        private int TotalRecordsAvailableField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderSummary[] OrderSummaries {
            get {
                return this.OrderSummariesField;
            }
            set {
                this.OrderSummariesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalRecordsAvailable {
            get {
                return this.TotalRecordsAvailableField;
            }
            set {
                this.TotalRecordsAvailableField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderDetails", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceOrderDetails : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.Applicant ApplicantField;
        
        private Valdevex.Eol.MobileWebService.Models.Appointment AppointmentField;
        
        private Valdevex.Eol.MobileWebService.Models.Diagnose DiagnoseField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceOrderDocument[] DocumentListField;
        
        private bool IsReviewActivityCompleteField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument[] PendingDocumentListField;
        
        private string RequestDetailField;
        
        private string[] ScannableDocTypeListField;
        
        private int ServiceOrderUidField;
        
        private string SpecialInstructionsField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus[] StatusListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.Applicant Applicant {
            get {
                return this.ApplicantField;
            }
            set {
                this.ApplicantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.Appointment Appointment {
            get {
                return this.AppointmentField;
            }
            set {
                this.AppointmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.Diagnose Diagnose {
            get {
                return this.DiagnoseField;
            }
            set {
                this.DiagnoseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderDocument[] DocumentList {
            get {
                return this.DocumentListField;
            }
            set {
                this.DocumentListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReviewActivityComplete {
            get {
                return this.IsReviewActivityCompleteField;
            }
            set {
                this.IsReviewActivityCompleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument[] PendingDocumentList {
            get {
                return this.PendingDocumentListField;
            }
            set {
                this.PendingDocumentListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string[] ScannableDocTypeList {
            get {
                return this.ScannableDocTypeListField;
            }
            set {
                this.ScannableDocTypeListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceOrderUid {
            get {
                return this.ServiceOrderUidField;
            }
            set {
                this.ServiceOrderUidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialInstructions {
            get {
                return this.SpecialInstructionsField;
            }
            set {
                this.SpecialInstructionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus[] StatusList {
            get {
                return this.StatusListField;
            }
            set {
                this.StatusListField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompleteAppointmentDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class CompleteAppointmentDetail : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.ApplicationPickupInfo AppPickupField;
        
        private Valdevex.Eol.MobileWebService.Models.CompleteApptValidationInfo ApptValidationInfoField;
        
        private System.Nullable<System.DateTime> DateCompletedField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceOrderDocument[] DocumentListField;
        
        private string IgoMobileReasonField;
        
        private string LabBarcodeField;
        
        private string RequestDetailField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceInfo[] ServiceListField;
        
        private int ServiceOrderUIDField;
        
        private Valdevex.Eol.MobileWebService.Models.ShippingInfo ShippingField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus[] StatusListField;
        
        private int TaskCodeField;
        
        private Valdevex.Eol.MobileWebService.Models.VitalsInfo VitalsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.ApplicationPickupInfo AppPickup {
            get {
                return this.AppPickupField;
            }
            set {
                this.AppPickupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.CompleteApptValidationInfo ApptValidationInfo {
            get {
                return this.ApptValidationInfoField;
            }
            set {
                this.ApptValidationInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateCompleted {
            get {
                return this.DateCompletedField;
            }
            set {
                this.DateCompletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderDocument[] DocumentList {
            get {
                return this.DocumentListField;
            }
            set {
                this.DocumentListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IgoMobileReason {
            get {
                return this.IgoMobileReasonField;
            }
            set {
                this.IgoMobileReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabBarcode {
            get {
                return this.LabBarcodeField;
            }
            set {
                this.LabBarcodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.ServiceInfo[] ServiceList {
            get {
                return this.ServiceListField;
            }
            set {
                this.ServiceListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceOrderUID {
            get {
                return this.ServiceOrderUIDField;
            }
            set {
                this.ServiceOrderUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.ShippingInfo Shipping {
            get {
                return this.ShippingField;
            }
            set {
                this.ShippingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Valdevex.Eol.MobileWebService.Models.ServiceOrderStatus[] StatusList {
            get {
                return this.StatusListField;
            }
            set {
                this.StatusListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int TaskCode {
            get {
                return this.TaskCodeField;
            }
            set {
                this.TaskCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.VitalsInfo Vitals {
            get {
                return this.VitalsField;
            }
            set {
                this.VitalsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicesPerformedValidationReq", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServicesPerformedValidationReq : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private System.DateTime ApptMetTimeField;
        
        private bool CheckShippingInfoField;
        
        private bool CheckVitalsField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceInfo[] ServiceListField;
        
        private int ServiceOrderUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ApptMetTime {
            get {
                return this.ApptMetTimeField;
            }
            set {
                this.ApptMetTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckShippingInfo {
            get {
                return this.CheckShippingInfoField;
            }
            set {
                this.CheckShippingInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckVitals {
            get {
                return this.CheckVitalsField;
            }
            set {
                this.CheckVitalsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.ServiceInfo[] ServiceList {
            get {
                return this.ServiceListField;
            }
            set {
                this.ServiceListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceOrderUID {
            get {
                return this.ServiceOrderUIDField;
            }
            set {
                this.ServiceOrderUIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicePerformedValidationResults", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServicePerformedValidationResults : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private bool IsShippingInfoReqField;
        
        private bool IsVitalsReqField;
        
        private string RequestDetailField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsShippingInfoReq {
            get {
                return this.IsShippingInfoReqField;
            }
            set {
                this.IsShippingInfoReqField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVitalsReq {
            get {
                return this.IsVitalsReqField;
            }
            set {
                this.IsVitalsReqField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompleteAppointmentResults", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class CompleteAppointmentResults : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private bool AppointmentCompletedField;
        
        private string RequestDetailField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AppointmentCompleted {
            get {
                return this.AppointmentCompletedField;
            }
            set {
                this.AppointmentCompletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDetail {
            get {
                return this.RequestDetailField;
            }
            set {
                this.RequestDetailField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateResults", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class UpdateResults : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private string ExceptionMessageField;
        
        private bool IsSuccessfulField;
        
        private string ResultDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExceptionMessage {
            get {
                return this.ExceptionMessageField;
            }
            set {
                this.ExceptionMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSuccessful {
            get {
                return this.IsSuccessfulField;
            }
            set {
                this.IsSuccessfulField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ResultDetails {
            get {
                return this.ResultDetailsField;
            }
            set {
                this.ResultDetailsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileUserProfile", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileUserProfile : Valdevex.Eol.MobileWebService.Models.MobileAuthenticationDetail {
        
        private Valdevex.Eol.MobileWebService.Models.MobilePreference[] MobilePreferencesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobilePreference[] MobilePreferences {
            get {
                return this.MobilePreferencesField;
            }
            set {
                this.MobilePreferencesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobilePreference", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobilePreference : object {
        
        private Valdevex.Eol.MobileWebService.Models.MobilePreferenceType PreferenceTypeField;
        
        private string PreferenceValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobilePreferenceType PreferenceType {
            get {
                return this.PreferenceTypeField;
            }
            set {
                this.PreferenceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreferenceValue {
            get {
                return this.PreferenceValueField;
            }
            set {
                this.PreferenceValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileOfficeMessage", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileOfficeMessage : object {
        
        private System.Nullable<System.DateTime> ConfirmationDateField;
        
        private System.DateTime CreatedOnDateField;
        
        private System.DateTime EndOnDateField;
        
        private string MessageField;
        
        private bool MessageAcknowledgedField;
        
        private int MessageIDField;
        
        private string OrderingOfficeNameField;
        
        private string SubjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ConfirmationDate {
            get {
                return this.ConfirmationDateField;
            }
            set {
                this.ConfirmationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedOnDate {
            get {
                return this.CreatedOnDateField;
            }
            set {
                this.CreatedOnDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndOnDate {
            get {
                return this.EndOnDateField;
            }
            set {
                this.EndOnDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MessageAcknowledged {
            get {
                return this.MessageAcknowledgedField;
            }
            set {
                this.MessageAcknowledgedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                this.MessageIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderingOfficeName {
            get {
                return this.OrderingOfficeNameField;
            }
            set {
                this.OrderingOfficeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileOrderSummary", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileOrderSummary : object {
        
        private string ApplicantNameField;
        
        private string CarrierNameField;
        
        private Valdevex.Eol.MobileWebService.Models.MobileRequirementSummary[] MobileRequirementSummariesField;
        
        private string OrderDateField;
        
        private string OrderIDField;
        
        private string PolicyNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicantName {
            get {
                return this.ApplicantNameField;
            }
            set {
                this.ApplicantNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CarrierName {
            get {
                return this.CarrierNameField;
            }
            set {
                this.CarrierNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.MobileRequirementSummary[] MobileRequirementSummaries {
            get {
                return this.MobileRequirementSummariesField;
            }
            set {
                this.MobileRequirementSummariesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderDate {
            get {
                return this.OrderDateField;
            }
            set {
                this.OrderDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                this.OrderIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyNumber {
            get {
                return this.PolicyNumberField;
            }
            set {
                this.PolicyNumberField = value;
            }
        }
    }
}
