// Stand-in for a licence server: it always refuses. Every tenant, application and licence call answers
// InvalidLicenseCode, adding a licence is answered with a fault, and there is no licence content.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using SELDANOR.Common;
using SELDANOR.Deploy.Soldavik.Consumer;

namespace SELDANOR.Deploy.Soldavik.Stubs
{
    [ServiceContract(Namespace = "http://www.vendor.example")]
    public interface ILicensingService
    {
        [OperationContract] Response<int> OccupyTenant(Guid domainId, Guid applicationId, Guid tenantId, string userName, string action, string company, string role, string limitCode, string licenseKey, bool updateDate);
        [OperationContract] Response<int> DeleteTenant(Guid domainId, Guid applicationId, Guid tenantId, string limitCode, string licenseKey);
        [OperationContract] Response<int> DeleteTenantsForApplication(Guid domainId, Guid applicationId, string licenseKey, string limitCode);
        [OperationContract] Response<bool> CheckApplicationInLicense(Guid domainId, Guid applicationId, string licenseKey);
        [OperationContract] Response<string> GetLicenseForValidate(bool IsPlatformAdmin, string licenseKey, string domainId);
        [OperationContract] void AddLicenseToList(string licenseKey, string content);
        [OperationContract] string GenerateHardwareId();
        [OperationContract] string GetActiveLicenseContent(Guid environmentId);
        [OperationContract] bool IsOnline();
        [OperationContract] Response<bool> CheckApplicationHasNoOfUsersLimit(Guid domainId, Guid applicationId, string licenseKey);
    }

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class LicensingService : ILicensingService
    {
        public Response<int> OccupyTenant(Guid domainId, Guid applicationId, Guid tenantId, string userName, string action, string company, string role, string limitCode, string licenseKey, bool updateDate)
        {
            return Refuse(nameof(OccupyTenant), licenseKey, LicensingConsumer.InvalidLicenseCode);
        }

        public Response<int> DeleteTenant(Guid domainId, Guid applicationId, Guid tenantId, string limitCode, string licenseKey)
        {
            return Refuse(nameof(DeleteTenant), licenseKey, LicensingConsumer.InvalidLicenseCode);
        }

        public Response<int> DeleteTenantsForApplication(Guid domainId, Guid applicationId, string licenseKey, string limitCode)
        {
            return Refuse(nameof(DeleteTenantsForApplication), licenseKey, LicensingConsumer.InvalidLicenseCode);
        }

        public Response<bool> CheckApplicationInLicense(Guid domainId, Guid applicationId, string licenseKey)
        {
            return Refuse(nameof(CheckApplicationInLicense), licenseKey, false);
        }

        public Response<bool> CheckApplicationHasNoOfUsersLimit(Guid domainId, Guid applicationId, string licenseKey)
        {
            return Refuse(nameof(CheckApplicationHasNoOfUsersLimit), licenseKey, false);
        }

        public Response<string> GetLicenseForValidate(bool IsPlatformAdmin, string licenseKey, string domainId)
        {
            return Refuse<string>(nameof(GetLicenseForValidate), licenseKey, null);
        }

        public void AddLicenseToList(string licenseKey, string content)
        {
            throw new FaultException($"The licence for key {licenseKey} is refused");
        }

        public string GetActiveLicenseContent(Guid environmentId)
        {
            Console.WriteLine($"Licensing: no licence content for environment {environmentId}");
            return string.Empty;
        }

        public string GenerateHardwareId()
        {
            var machine = $"{Environment.MachineName}|{Environment.ProcessorCount}|{Environment.OSVersion}";
            using (var sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)).Take(16).Select(b => b.ToString("X2")));
            }
        }

        public bool IsOnline()
        {
            return true;
        }

        static Response<T> Refuse<T>(string operation, string licenseKey, T result)
        {
            Console.WriteLine($"Licensing: refused {operation} for licence key {licenseKey}");
            return new Response<T> { Result = result, Code = LicensingConsumer.InvalidLicenseCode };
        }
    }
}
