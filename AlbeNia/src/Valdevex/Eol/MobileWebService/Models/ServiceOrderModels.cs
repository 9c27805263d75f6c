namespace Valdevex.Eol.MobileWebService.Models {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderSummary", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceOrderSummary : object {
        
        private string ApplicantNameField;
        
        private string LastStatusField;
        
        private string LastStatusDateField;
        
        private int ServiceOrderUidField;
        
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
        public string LastStatus {
            get {
                return this.LastStatusField;
            }
            set {
                this.LastStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastStatusDate {
            get {
                return this.LastStatusDateField;
            }
            set {
                this.LastStatusDateField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderPendingDocument", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceOrderPendingDocument : object {
        
        private int CreatedByLogonUidField;
        
        private System.DateTime DateCreatedField;
        
        private string DocTypeField;
        
        private string FileNameField;
        
        private System.Nullable<System.Guid> GroupTokenField;
        
        private string MimeTypeField;
        
        private int ProcessStateCodeField;
        
        private int ServiceOrderUidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedByLogonUid {
            get {
                return this.CreatedByLogonUidField;
            }
            set {
                this.CreatedByLogonUidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                this.DateCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocType {
            get {
                return this.DocTypeField;
            }
            set {
                this.DocTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                this.FileNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> GroupToken {
            get {
                return this.GroupTokenField;
            }
            set {
                this.GroupTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MimeType {
            get {
                return this.MimeTypeField;
            }
            set {
                this.MimeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProcessStateCode {
            get {
                return this.ProcessStateCodeField;
            }
            set {
                this.ProcessStateCodeField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderStatus", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceOrderStatus : object {
        
        private string CommentField;
        
        private string CreatedByUserField;
        
        private System.DateTime DateCreatedField;
        
        private System.Nullable<System.DateTime> FollowUpDateField;
        
        private int StatusUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByUser {
            get {
                return this.CreatedByUserField;
            }
            set {
                this.CreatedByUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                this.DateCreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FollowUpDate {
            get {
                return this.FollowUpDateField;
            }
            set {
                this.FollowUpDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusUID {
            get {
                return this.StatusUIDField;
            }
            set {
                this.StatusUIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceOrderDocument", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceOrderDocument : object {
        
        private string DocTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocType {
            get {
                return this.DocTypeField;
            }
            set {
                this.DocTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInfo", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ServiceInfo : object {
        
        private string DescriptionField;
        
        private int RequirementIDField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceSelection SelectionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RequirementID {
            get {
                return this.RequirementIDField;
            }
            set {
                this.RequirementIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.ServiceSelection Selection {
            get {
                return this.SelectionField;
            }
            set {
                this.SelectionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Appointment", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class Appointment : object {
        
        private Valdevex.Eol.MobileWebService.Models.Address AppointmentAddressField;
        
        private string AppointmentDateField;
        
        private string ApptStatusField;
        
        private string BranchNameField;
        
        private string BranchPhoneField;
        
        private System.Nullable<System.DateTime> CompleteApptDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.Eol.MobileWebService.Models.Address AppointmentAddress {
            get {
                return this.AppointmentAddressField;
            }
            set {
                this.AppointmentAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppointmentDate {
            get {
                return this.AppointmentDateField;
            }
            set {
                this.AppointmentDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApptStatus {
            get {
                return this.ApptStatusField;
            }
            set {
                this.ApptStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchName {
            get {
                return this.BranchNameField;
            }
            set {
                this.BranchNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchPhone {
            get {
                return this.BranchPhoneField;
            }
            set {
                this.BranchPhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CompleteApptDate {
            get {
                return this.CompleteApptDateField;
            }
            set {
                this.CompleteApptDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Applicant", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class Applicant : object {
        
        private string FirstNameField;
        
        private Valdevex.OperationsManagement.Gender GenderTypeField;
        
        private string HomeNumberField;
        
        private string LastNameField;
        
        private string MobileNumberField;
        
        private string WorkNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Valdevex.OperationsManagement.Gender GenderType {
            get {
                return this.GenderTypeField;
            }
            set {
                this.GenderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HomeNumber {
            get {
                return this.HomeNumberField;
            }
            set {
                this.HomeNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNumber {
            get {
                return this.MobileNumberField;
            }
            set {
                this.MobileNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkNumber {
            get {
                return this.WorkNumberField;
            }
            set {
                this.WorkNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Address", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class Address : object {
        
        private string AddressLine1Field;
        
        private string AddressLine2Field;
        
        private string CityField;
        
        private string StateField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                this.AddressLine1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 {
            get {
                return this.AddressLine2Field;
            }
            set {
                this.AddressLine2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Diagnose", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class Diagnose : object {
        
        private string AccountNameField;
        
        private string AccountNumberField;
        
        private Valdevex.Eol.MobileWebService.Models.ServiceInfo[] ServiceListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                this.AccountNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                this.AccountNumberField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileRequirementSummary", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileRequirementSummary : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileRequirementDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileRequirementDetail : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileOrderDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileOrderDetail : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileApplicantDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileApplicantDetail : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileAgencyDetail", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileAgencyDetail : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationPickupInfo", Namespace="http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ApplicationPickupInfo : object {
    }
}
