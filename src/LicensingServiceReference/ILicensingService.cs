#pragma warning disable 1591

namespace SELDANOR.Deploy.Soldavik.Consumer.LicensingServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example", ConfigurationName="LicensingServiceReference.ILicensingService")]
    public interface ILicensingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/OccupyTenant", ReplyAction="http://www.vendor.example/ILicensingService/OccupyTenantResponse")]
        SELDANOR.Common.Response<int> OccupyTenant(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string userName, string action, string company, string role, string limitCode, string licenseKey, bool updateDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/OccupyTenant", ReplyAction="http://www.vendor.example/ILicensingService/OccupyTenantResponse")]
        System.Threading.Tasks.Task<SELDANOR.Common.Response<int>> OccupyTenantAsync(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string userName, string action, string company, string role, string limitCode, string licenseKey, bool updateDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/DeleteTenant", ReplyAction="http://www.vendor.example/ILicensingService/DeleteTenantResponse")]
        SELDANOR.Common.Response<int> DeleteTenant(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string limitCode, string licenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/DeleteTenant", ReplyAction="http://www.vendor.example/ILicensingService/DeleteTenantResponse")]
        System.Threading.Tasks.Task<SELDANOR.Common.Response<int>> DeleteTenantAsync(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string limitCode, string licenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/DeleteTenantsForApplication", ReplyAction="http://www.vendor.example/ILicensingService/DeleteTenantsForApplicationRes" +
            "ponse")]
        SELDANOR.Common.Response<int> DeleteTenantsForApplication(System.Guid domainId, System.Guid applicationId, string licenseKey, string limitCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/DeleteTenantsForApplication", ReplyAction="http://www.vendor.example/ILicensingService/DeleteTenantsForApplicationRes" +
            "ponse")]
        System.Threading.Tasks.Task<SELDANOR.Common.Response<int>> DeleteTenantsForApplicationAsync(System.Guid domainId, System.Guid applicationId, string licenseKey, string limitCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/CheckApplicationInLicense", ReplyAction="http://www.vendor.example/ILicensingService/CheckApplicationInLicenseResp" +
            "onse")]
        SELDANOR.Common.Response<bool> CheckApplicationInLicense(System.Guid domainId, System.Guid applicationId, string licenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/CheckApplicationInLicense", ReplyAction="http://www.vendor.example/ILicensingService/CheckApplicationInLicenseResp" +
            "onse")]
        System.Threading.Tasks.Task<SELDANOR.Common.Response<bool>> CheckApplicationInLicenseAsync(System.Guid domainId, System.Guid applicationId, string licenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/GetLicenseForValidate", ReplyAction="http://www.vendor.example/ILicensingService/GetLicenseForValidateResponse" +
            "")]
        SELDANOR.Common.Response<string> GetLicenseForValidate(bool IsPlatformAdmin, string licenseKey, string domainId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/GetLicenseForValidate", ReplyAction="http://www.vendor.example/ILicensingService/GetLicenseForValidateResponse" +
            "")]
        System.Threading.Tasks.Task<SELDANOR.Common.Response<string>> GetLicenseForValidateAsync(bool IsPlatformAdmin, string licenseKey, string domainId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/AddLicenseToList", ReplyAction="http://www.vendor.example/ILicensingService/AddLicenseToListResponse")]
        void AddLicenseToList(string licenseKey, string content);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/AddLicenseToList", ReplyAction="http://www.vendor.example/ILicensingService/AddLicenseToListResponse")]
        System.Threading.Tasks.Task AddLicenseToListAsync(string licenseKey, string content);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/GenerateHardwareId", ReplyAction="http://www.vendor.example/ILicensingService/GenerateHardwareIdResponse")]
        string GenerateHardwareId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/GenerateHardwareId", ReplyAction="http://www.vendor.example/ILicensingService/GenerateHardwareIdResponse")]
        System.Threading.Tasks.Task<string> GenerateHardwareIdAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/GetActiveLicenseContent", ReplyAction="http://www.vendor.example/ILicensingService/GetActiveLicenseContentResponse" +
            "")]
        string GetActiveLicenseContent(System.Guid environmentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/GetActiveLicenseContent", ReplyAction="http://www.vendor.example/ILicensingService/GetActiveLicenseContentResponse" +
            "")]
        System.Threading.Tasks.Task<string> GetActiveLicenseContentAsync(System.Guid environmentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/IsOnline", ReplyAction="http://www.vendor.example/ILicensingService/IsOnlineResponse")]
        bool IsOnline();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/IsOnline", ReplyAction="http://www.vendor.example/ILicensingService/IsOnlineResponse")]
        System.Threading.Tasks.Task<bool> IsOnlineAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/CheckApplicationHasNoOfUsersLimi" +
            "t", ReplyAction="http://www.vendor.example/ILicensingService/CheckApplicationHasNoOfUsersLimi" +
            "tResponse")]
        SELDANOR.Common.Response<bool> CheckApplicationHasNoOfUsersLimit(System.Guid domainId, System.Guid applicationId, string licenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/ILicensingService/CheckApplicationHasNoOfUsersLimi" +
            "t", ReplyAction="http://www.vendor.example/ILicensingService/CheckApplicationHasNoOfUsersLimi" +
            "tResponse")]
        System.Threading.Tasks.Task<SELDANOR.Common.Response<bool>> CheckApplicationHasNoOfUsersLimitAsync(System.Guid domainId, System.Guid applicationId, string licenseKey);
    }
}
#pragma warning restore 1591
