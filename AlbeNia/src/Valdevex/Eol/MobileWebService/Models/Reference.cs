namespace Valdevex.Eol.MobileWebService.Models {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderSearchType", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum ServiceOrderSearchType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unscheduled = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BasicSearch = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceOrder = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgressAppointmentMet = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileSmartFolder", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum MobileSmartFolder : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpenCases = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosedCases = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResultsAvailable = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionRequired = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CustomSearch = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceSelection", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum ServiceSelection : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByMe = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SomeoneElse = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotPerformed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndeterminateNA = 4,
    }
}

namespace Valdevex.OperationsManagement {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gender", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.OperationsManagement")]
    public enum Gender : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Male = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Female = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unisex = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Combined = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippingMethod", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.OperationsManagement")]
    public enum ShippingMethod : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FedEx = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USPS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UPS = 3,
    }
}

namespace Valdevex.EEP {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommunicationType", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.EEP")]
    public enum CommunicationType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomePhone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkPhone = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobilePhone = 4,
    }
}

namespace Valdevex.Eol.MobileWebService.Models {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PageValidation", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum PageValidation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GeneralInfo = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServicesPerformed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vitals = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShippingInfo = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompleteAppt = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactType", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum ContactType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Home = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Work = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Devices", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum Devices : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Apple = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Android = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobilePreferenceType", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum MobilePreferenceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendMobileNotification = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileSearchType", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public enum MobileSearchType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataSearch = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDSearch = 1,
    }
}

namespace AlbeNia.Reference4GC {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IMobileOrderManagement")]
public interface IMobileOrderManagement {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/AuthenticateMobileUser", ReplyAction="http://tempuri.org/IMobileOrderManagement/AuthenticateMobileUserResponse")]
    System.IAsyncResult BeginAuthenticateMobileUser(Valdevex.Eol.MobileWebService.Models.MobileUser mobileUser, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.MobileUserProfile EndAuthenticateMobileUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/SignoutMobileUser", ReplyAction="http://tempuri.org/IMobileOrderManagement/SignoutMobileUserResponse")]
    System.IAsyncResult BeginSignoutMobileUser(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState);
    
    bool EndSignoutMobileUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/IsSessionActive", ReplyAction="http://tempuri.org/IMobileOrderManagement/IsSessionActiveResponse")]
    System.IAsyncResult BeginIsSessionActive(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUser, System.AsyncCallback callback, object asyncState);
    
    bool EndIsSessionActive(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/Impersonate", ReplyAction="http://tempuri.org/IMobileOrderManagement/ImpersonateResponse")]
    System.IAsyncResult BeginImpersonate(Valdevex.Eol.MobileWebService.Models.MobileImpersonation impersonation, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.MobileUserProfile EndImpersonate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/GetOfficeMessages", ReplyAction="http://tempuri.org/IMobileOrderManagement/GetOfficeMessagesResponse")]
    System.IAsyncResult BeginGetOfficeMessages(Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.MobileOfficeMessages EndGetOfficeMessages(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/AcknowledgeMessage", ReplyAction="http://tempuri.org/IMobileOrderManagement/AcknowledgeMessageResponse")]
    System.IAsyncResult BeginAcknowledgeMessage(int messageId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.MobileMessageAcknowledgement EndAcknowledgeMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/GetOrders", ReplyAction="http://tempuri.org/IMobileOrderManagement/GetOrdersResponse")]
    System.IAsyncResult BeginGetOrders(Valdevex.Eol.MobileWebService.Models.MobileSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.MobileOrderSummaries EndGetOrders(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/GetMobileOrderRequirementDetail", ReplyAction="http://tempuri.org/IMobileOrderManagement/GetMobileOrderRequirementDetailResponse")]
    System.IAsyncResult BeginGetMobileOrderRequirementDetail(int requirementId, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.MobileOrderRequirementDetail EndGetMobileOrderRequirementDetail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/GetServiceOrders", ReplyAction="http://tempuri.org/IMobileOrderManagement/GetServiceOrdersResponse")]
    System.IAsyncResult BeginGetServiceOrders(Valdevex.Eol.MobileWebService.Models.MobileTaskSearchCriteria searchCriteria, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.ServiceOrderSummaries EndGetServiceOrders(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/GetServiceOrderDetails", ReplyAction="http://tempuri.org/IMobileOrderManagement/GetServiceOrderDetailsResponse")]
    System.IAsyncResult BeginGetServiceOrderDetails(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails EndGetServiceOrderDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/GetCompleteAppointmentDetails", ReplyAction="http://tempuri.org/IMobileOrderManagement/GetCompleteAppointmentDetailsResponse")]
    System.IAsyncResult BeginGetCompleteAppointmentDetails(int serviceOrderUid, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail EndGetCompleteAppointmentDetails(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/CheckReqInfoByServicesPerformed", ReplyAction="http://tempuri.org/IMobileOrderManagement/CheckReqInfoByServicesPerformedResponse")]
    System.IAsyncResult BeginCheckReqInfoByServicesPerformed(Valdevex.Eol.MobileWebService.Models.ServicesPerformedValidationReq checkValidationReq, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.ServicePerformedValidationResults EndCheckReqInfoByServicesPerformed(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/PerformCompleteAppointment", ReplyAction="http://tempuri.org/IMobileOrderManagement/PerformCompleteAppointmentResponse")]
    System.IAsyncResult BeginPerformCompleteAppointment(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.CompleteAppointmentResults EndPerformCompleteAppointment(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/SavePartialServiceOrder", ReplyAction="http://tempuri.org/IMobileOrderManagement/SavePartialServiceOrderResponse")]
    System.IAsyncResult BeginSavePartialServiceOrder(Valdevex.Eol.MobileWebService.Models.CompleteAppointmentDetail completeApptDetail, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, Valdevex.Eol.MobileWebService.Models.PageValidation pageValidation, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.UpdateResults EndSavePartialServiceOrder(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/SaveStatusForServiceOrder", ReplyAction="http://tempuri.org/IMobileOrderManagement/SaveStatusForServiceOrderResponse")]
    System.IAsyncResult BeginSaveStatusForServiceOrder(Valdevex.Eol.MobileWebService.Models.ServiceOrderDetails serviceOrderDetails, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.UpdateResults EndSaveStatusForServiceOrder(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/SavePendingDocumentForServiceOrder", ReplyAction="http://tempuri.org/IMobileOrderManagement/SavePendingDocumentForServiceOrderResponse")]
    System.IAsyncResult BeginSavePendingDocumentForServiceOrder(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, byte[] image, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.UpdateResults EndSavePendingDocumentForServiceOrder(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/CompleteServiceOrderDocumentScan", ReplyAction="http://tempuri.org/IMobileOrderManagement/CompleteServiceOrderDocumentScanResponse")]
    System.IAsyncResult BeginCompleteServiceOrderDocumentScan(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.UpdateResults EndCompleteServiceOrderDocumentScan(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/CancelServiceOrderDocumentScan", ReplyAction="http://tempuri.org/IMobileOrderManagement/CancelServiceOrderDocumentScanResponse")]
    System.IAsyncResult BeginCancelServiceOrderDocumentScan(Valdevex.Eol.MobileWebService.Models.ServiceOrderPendingDocument document, Valdevex.Eol.MobileWebService.Models.MobileUserProfile mobileUserProfile, System.AsyncCallback callback, object asyncState);
    
    Valdevex.Eol.MobileWebService.Models.UpdateResults EndCancelServiceOrderDocumentScan(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileOrderManagement/VerifyClientVersion", ReplyAction="http://tempuri.org/IMobileOrderManagement/VerifyClientVersionResponse")]
    System.IAsyncResult BeginVerifyClientVersion(Valdevex.Eol.MobileWebService.Models.DeviceType device, string clientVersion, System.AsyncCallback callback, object asyncState);
    
    bool EndVerifyClientVersion(System.IAsyncResult result);
}
}

namespace AlbeNia.Services.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Valdevex.Eol.MobileWebService.Models;

    public interface IDeviceService
    {
        void MakePhoneCall(string number);
        string GetBuildVersion();
        bool SaveTextFile(string filename, string textData);
        string LoadTextFile(string filename);
        bool RemoveFile(string filename);
    }

    public interface IRallaTiaService
    {
        bool RefreshClient();
        Task<MobileUserProfile> Login(string username, string password);
        Task<bool> Logout(MobileUserProfile userProfile);
        Task<bool> IsSessionActive(MobileUserProfile userProfile);
        Task<ServiceOrderSummaries> GetOrders(MobileUserProfile userProfile, MobileTaskSearchCriteria criteria);
        Task<ServiceOrderDetails> GetOrderDetails(MobileUserProfile userProfile, int serviceOrder);
        Task<CompleteAppointmentDetail> GetCompleteApptDetails(MobileUserProfile mobileUserProfile, int serviceOrder);
        Task<ServicePerformedValidationResults> CheckReqInfoByServicesPerformed(
            ServicesPerformedValidationReq checkValidationReq, MobileUserProfile mobileUserProfile);
        Task<CompleteAppointmentResults> PerformCompleteAppointment(CompleteAppointmentDetail completeApptDetails, MobileUserProfile mobileUserProfile);
        Task<UpdateResults> SavePartialServiceOrder(CompleteAppointmentDetail completeApptDetails, MobileUserProfile mobileUserProfile, PageValidation pageValidation);
        Task<UpdateResults> SaveStatusForServiceOrder(ServiceOrderDetails serviceOrderDetails, MobileUserProfile mobileUserProfile);
        Task<UpdateResults> SavePendingDocumentForServiceOrder(ServiceOrderPendingDocument document, byte[] image, MobileUserProfile mobileUserProfile);
        Task<UpdateResults> CompleteServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile mobileUserProfile);
        Task<UpdateResults> CancelServiceOrderDocumentScan(ServiceOrderPendingDocument document, MobileUserProfile mobileUserProfile);
    }

    public interface IRepository<T> : System.IDisposable where T : class, new()
    {
        Task<IEnumerable<T>> All();
        Task<IEnumerable<T>> FindAsync(Func<T, bool> predicate);
        Task<T> Get(Func<T, bool> identifier);
        Task<T> Update(T item);
        Task Delete(T item);
        Task<T> Add(T item);
    }

    public interface IUserSettings
    {
        bool IsDemoMode { get; set; }
        bool UseProdURL { get; set; }
        string ProdServiceUrlDefault { get; }
        string TestServiceUrlDefault { get; }
        MobileUserProfile UserProfile { get; set; }
        void CommitChanges();
    }
}
