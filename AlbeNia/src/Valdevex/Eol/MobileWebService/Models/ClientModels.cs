namespace Valdevex.Eol.MobileWebService.Models
{
    using Valdevex.OperationsManagement;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CompleteApptValidationInfo", Namespace = "http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class CompleteApptValidationInfo {
        
        private System.DateTime ApptMetTimeField;
        
        private bool HasAppPickupField;
        
        private bool HasIgoMobileServiceField;
        
        private bool IsLabInfoRequiredField;
        
        private bool IsVitalsRequiredField;
        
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
        public bool HasAppPickup {
            get {
                return this.HasAppPickupField;
            }
            set {
                this.HasAppPickupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasIgoMobileService {
            get {
                return this.HasIgoMobileServiceField;
            }
            set {
                this.HasIgoMobileServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLabInfoRequired {
            get {
                return this.IsLabInfoRequiredField;
            }
            set {
                this.IsLabInfoRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVitalsRequired {
            get {
                return this.IsVitalsRequiredField;
            }
            set {
                this.IsVitalsRequiredField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ShippingInfo", Namespace = "http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class ShippingInfo {
        
        private System.Nullable<System.DateTime> DateShippedField;
        
        private string LabBarcodeField;
        
        private string ShipperField;
        
        private System.Nullable<Valdevex.OperationsManagement.ShippingMethod> ShippingMethodField;
        
        private string TrackingIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateShipped {
            get {
                return this.DateShippedField;
            }
            set {
                this.DateShippedField = value;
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
        public string Shipper {
            get {
                return this.ShipperField;
            }
            set {
                this.ShipperField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<Valdevex.OperationsManagement.ShippingMethod> ShippingMethod {
            get {
                return this.ShippingMethodField;
            }
            set {
                this.ShippingMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrackingId {
            get {
                return this.TrackingIdField;
            }
            set {
                this.TrackingIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "VitalsInfo", Namespace = "http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class VitalsInfo {
        
        private System.Nullable<int> BPDiastolic1Field;
        
        private System.Nullable<int> BPDiastolic2Field;
        
        private System.Nullable<int> BPDiastolic3Field;
        
        private System.Nullable<int> BPDiastolic4Field;
        
        private System.Nullable<int> BPSystolic1Field;
        
        private System.Nullable<int> BPSystolic2Field;
        
        private System.Nullable<int> BPSystolic3Field;
        
        private System.Nullable<int> BPSystolic4Field;
        
        private System.Nullable<int> ExhaleInchesField;
        
        private System.Nullable<int> HeightFeetField;
        
        private System.Nullable<int> HeightInchesField;
        
        private System.Nullable<int> InhaleInchesField;
        
        private System.Nullable<int> IrregularitieMinField;
        
        private System.Nullable<int> IrregularityField;
        
        private System.Nullable<int> Pulse1Field;
        
        private System.Nullable<int> Pulse2Field;
        
        private System.Nullable<int> WaistInchesField;
        
        private System.Nullable<int> WeightField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPDiastolic1 {
            get {
                return this.BPDiastolic1Field;
            }
            set {
                this.BPDiastolic1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPDiastolic2 {
            get {
                return this.BPDiastolic2Field;
            }
            set {
                this.BPDiastolic2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPDiastolic3 {
            get {
                return this.BPDiastolic3Field;
            }
            set {
                this.BPDiastolic3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPDiastolic4 {
            get {
                return this.BPDiastolic4Field;
            }
            set {
                this.BPDiastolic4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPSystolic1 {
            get {
                return this.BPSystolic1Field;
            }
            set {
                this.BPSystolic1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPSystolic2 {
            get {
                return this.BPSystolic2Field;
            }
            set {
                this.BPSystolic2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPSystolic3 {
            get {
                return this.BPSystolic3Field;
            }
            set {
                this.BPSystolic3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BPSystolic4 {
            get {
                return this.BPSystolic4Field;
            }
            set {
                this.BPSystolic4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExhaleInches {
            get {
                return this.ExhaleInchesField;
            }
            set {
                this.ExhaleInchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HeightFeet {
            get {
                return this.HeightFeetField;
            }
            set {
                this.HeightFeetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HeightInches {
            get {
                return this.HeightInchesField;
            }
            set {
                this.HeightInchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InhaleInches {
            get {
                return this.InhaleInchesField;
            }
            set {
                this.InhaleInchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IrregularitieMin {
            get {
                return this.IrregularitieMinField;
            }
            set {
                this.IrregularitieMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Irregularity {
            get {
                return this.IrregularityField;
            }
            set {
                this.IrregularityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pulse1 {
            get {
                return this.Pulse1Field;
            }
            set {
                this.Pulse1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pulse2 {
            get {
                return this.Pulse2Field;
            }
            set {
                this.Pulse2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WaistInches {
            get {
                return this.WaistInchesField;
            }
            set {
                this.WaistInchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MobileSearchCriteria", Namespace = "http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileSearchCriteria {
        
        private string ApplicantDOBField;
        
        private string ApplicantFirstNameField;
        
        private string ApplicantLastNameField;
        
        private string ApplicantSSNField;
        
        private string ClientCaseNumberField;
        
        private int DateDurationField;
        
        private MobileSearchType MobileSearchTypeField;

        private MobileSmartFolder MobileSmartFolderField;
        
        private int NumberOfRecordsToReturnField;
        
        private bool OpenCasesOnlyField;
        
        private System.Nullable<int> OrderIDField;
        
        private string PolicyNumberField;
        
        private int StartIndexField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicantDOB {
            get {
                return this.ApplicantDOBField;
            }
            set {
                this.ApplicantDOBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicantFirstName {
            get {
                return this.ApplicantFirstNameField;
            }
            set {
                this.ApplicantFirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicantLastName {
            get {
                return this.ApplicantLastNameField;
            }
            set {
                this.ApplicantLastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicantSSN {
            get {
                return this.ApplicantSSNField;
            }
            set {
                this.ApplicantSSNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCaseNumber {
            get {
                return this.ClientCaseNumberField;
            }
            set {
                this.ClientCaseNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DateDuration {
            get {
                return this.DateDurationField;
            }
            set {
                this.DateDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileSearchType MobileSearchType {
            get {
                return this.MobileSearchTypeField;
            }
            set {
                this.MobileSearchTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileSmartFolder MobileSmartFolder {
            get {
                return this.MobileSmartFolderField;
            }
            set {
                this.MobileSmartFolderField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfRecordsToReturn {
            get {
                return this.NumberOfRecordsToReturnField;
            }
            set {
                this.NumberOfRecordsToReturnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OpenCasesOnly {
            get {
                return this.OpenCasesOnlyField;
            }
            set {
                this.OpenCasesOnlyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrderID {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartIndex {
            get {
                return this.StartIndexField;
            }
            set {
                this.StartIndexField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MobileTaskSearchCriteria", Namespace = "http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class MobileTaskSearchCriteria {
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private int NumberOfRecordsToReturnField;
        
        private ServiceOrderSearchType SearchTypeField;
        
        private int ServiceOrderNumField;
        
        private int StartIndexField;
        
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
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfRecordsToReturn {
            get {
                return this.NumberOfRecordsToReturnField;
            }
            set {
                this.NumberOfRecordsToReturnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceOrderSearchType SearchType {
            get {
                return this.SearchTypeField;
            }
            set {
                this.SearchTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ServiceOrderNum {
            get {
                return this.ServiceOrderNumField;
            }
            set {
                this.ServiceOrderNumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartIndex {
            get {
                return this.StartIndexField;
            }
            set {
                this.StartIndexField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DeviceType", Namespace = "http://schemas.datacontract.org/2004/07/Valdevex.Eol.MobileWebService.Models")]
    public class DeviceType {
        
        private Devices DeviceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Devices Device {
            get {
                return this.DeviceField;
            }
            set {
                this.DeviceField = value;
            }
        }
    }
}
