namespace SELDANOR.Deploy.Soldavik.Consumer.LicensingServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicensingServiceClient : System.ServiceModel.ClientBase<ILicensingService>, ILicensingService {
        
        public LicensingServiceClient() {
        }
        
        public LicensingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicensingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #region ILicensingService
        public SELDANOR.Common.Response<int> OccupyTenant(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string userName, string action, string company, string role, string limitCode, string licenseKey, bool updateDate) {
            return base.Channel.OccupyTenant(domainId, applicationId, tenantId, userName, action, company, role, limitCode, licenseKey, updateDate);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Common.Response<int>> OccupyTenantAsync(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string userName, string action, string company, string role, string limitCode, string licenseKey, bool updateDate) {
            return base.Channel.OccupyTenantAsync(domainId, applicationId, tenantId, userName, action, company, role, limitCode, licenseKey, updateDate);
        }

        public SELDANOR.Common.Response<int> DeleteTenant(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string limitCode, string licenseKey) {
            return base.Channel.DeleteTenant(domainId, applicationId, tenantId, limitCode, licenseKey);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Common.Response<int>> DeleteTenantAsync(System.Guid domainId, System.Guid applicationId, System.Guid tenantId, string limitCode, string licenseKey) {
            return base.Channel.DeleteTenantAsync(domainId, applicationId, tenantId, limitCode, licenseKey);
        }
        
        public SELDANOR.Common.Response<int> DeleteTenantsForApplication(System.Guid domainId, System.Guid applicationId, string licenseKey, string limitCode) {
            return base.Channel.DeleteTenantsForApplication(domainId, applicationId, licenseKey, limitCode);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Common.Response<int>> DeleteTenantsForApplicationAsync(System.Guid domainId, System.Guid applicationId, string licenseKey, string limitCode) {
            return base.Channel.DeleteTenantsForApplicationAsync(domainId, applicationId, licenseKey, limitCode);
        }
        
        public SELDANOR.Common.Response<bool> CheckApplicationInLicense(System.Guid domainId, System.Guid applicationId, string licenseKey) {
            return base.Channel.CheckApplicationInLicense(domainId, applicationId, licenseKey);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Common.Response<bool>> CheckApplicationInLicenseAsync(System.Guid domainId, System.Guid applicationId, string licenseKey) {
            return base.Channel.CheckApplicationInLicenseAsync(domainId, applicationId, licenseKey);
        }
        
        public SELDANOR.Common.Response<string> GetLicenseForValidate(bool IsPlatformAdmin, string licenseKey, string domainId) {
            return base.Channel.GetLicenseForValidate(IsPlatformAdmin, licenseKey, domainId);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Common.Response<string>> GetLicenseForValidateAsync(bool IsPlatformAdmin, string licenseKey, string domainId) {
            return base.Channel.GetLicenseForValidateAsync(IsPlatformAdmin, licenseKey, domainId);
        }

        public void AddLicenseToList(string licenseKey, string content) {
            base.Channel.AddLicenseToList(licenseKey, content);
        }
        
        public System.Threading.Tasks.Task AddLicenseToListAsync(string licenseKey, string content) {
            return base.Channel.AddLicenseToListAsync(licenseKey, content);
        }
        
        public string GenerateHardwareId() {
            return base.Channel.GenerateHardwareId();
        }
        
        public System.Threading.Tasks.Task<string> GenerateHardwareIdAsync() {
            return base.Channel.GenerateHardwareIdAsync();
        }
        
        public string GetActiveLicenseContent(System.Guid environmentId) {
            return base.Channel.GetActiveLicenseContent(environmentId);
        }
        
        public System.Threading.Tasks.Task<string> GetActiveLicenseContentAsync(System.Guid environmentId) {
            return base.Channel.GetActiveLicenseContentAsync(environmentId);
        }
        
        public bool IsOnline() {
            return base.Channel.IsOnline();
        }
        
        public System.Threading.Tasks.Task<bool> IsOnlineAsync() {
            return base.Channel.IsOnlineAsync();
        }

        public SELDANOR.Common.Response<bool> CheckApplicationHasNoOfUsersLimit(System.Guid domainId, System.Guid applicationId, string licenseKey) {
            return base.Channel.CheckApplicationHasNoOfUsersLimit(domainId, applicationId, licenseKey);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Common.Response<bool>> CheckApplicationHasNoOfUsersLimitAsync(System.Guid domainId, System.Guid applicationId, string licenseKey) {
            return base.Channel.CheckApplicationHasNoOfUsersLimitAsync(domainId, applicationId, licenseKey);
        }
        #endregion ILicensingService
    }
}
