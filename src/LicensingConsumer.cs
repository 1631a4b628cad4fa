using System;
using System.ServiceModel;
using SELDANOR.Deploy.Soldavik.Consumer.LicensingServiceReference;
using SELDANOR.Web;
using SELDANOR.Common;

namespace SELDANOR.Deploy.Soldavik.Consumer
{
	/// <summary>
	/// Implements client side services
	/// </summary>
	public class LicensingConsumer
	{
		/// <summary>
		/// Negative codes are the documented failure results of OccupyTenant; these constants let
		/// callers tell those failures apart.
		/// </summary>
		public const Int32 InvalidLicenseCode = -123;
		public const Int32 ExceededLimitException = -124;
        public const Int32 LicenseNotFoundForDomain = -125;
		public const Int32 FileNotFound = -150;

		/// <summary>
		/// A limit code value that can be passed as limitCode to OccupyTenant and DeleteTenant.
		/// </summary>
		public const String NoOfCompanies = "noOfCompanies";


		/// <summary>
        /// The URI endpoint of the web service exposed by the SOLDAVIK
        /// </summary>

        public string WebServiceUrl { get; private set; }
		/// <summary>
		/// License Key of the soldavik instance
		/// </summary>
		public string LicenseKey { get; private set; }
		/// <summary>
		/// Hardware Id of environment where SOLDAVIK is installed
		/// </summary>
		public string HardwareId { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public LicensingConsumer(string webServiceUrl, string licenseKey)
        {
            WebServiceUrl = webServiceUrl;
            LicenseKey = licenseKey;
            // The constructor makes a remote call, so building a LicensingConsumer needs the
            // service to be reachable at WebServiceUrl.
            HardwareId = GetHardwareId();
        }

		/// <summary>
		/// Checks if the tenant is already licensed and there's space for new tenants
		/// </summary>
		/// <param name="domainId">The domain of the tenant</param>
		/// <param name="applicationId"> The application of the tenant</param>
		/// <param name="tenantId">The tenant to be licensed</param>
		/// <param name="userName">The user who is creating the tenant</param>
		/// <param name="action">The action</param>
        /// <param name="company">The company whose action is performd</param>
		/// <param name="role">The role the user plays in the system</param>
		/// <param name="updateDate">To update the lastUsedDate of the License</param>
		/// <returns>
		/// Returns 0 if already occupied
		/// Returns 1 if licensed and occupied
		/// Returns negative numbers if not licensed, with the specific code for the exception
		/// </returns>
		public Response<int> OccupyTenant(Guid domainId, Guid applicationId, Guid tenantId, string userName, string action, string company, string role, string limitCode, bool updateDate = true)
        {
            // This empty response is returned only if the call never assigns one; otherwise the
            // server's response replaces it.
            var response = new Response<int>();

            // LicenseKey is always sent from this instance, so callers never pass a key;
            // updateDate defaults to true and refreshes the license's last used date.
            UsingServiceClient.Do(BuildClient(), client => response = client.OccupyTenant(domainId, applicationId, tenantId, userName, action, company, role,limitCode, LicenseKey, updateDate));

            return response;
        }

        
		
        /// <summary>
        /// Removes a tenant from current license
        /// </summary>
        /// <param name="domainId">The domain of the tenant</param>
        /// <param name="tenantId">The tenant</param>
        /// <returns></returns>
        public Response<int> DeleteTenant(Guid domainId,Guid applicationId, Guid tenantId,string limitCode)
        {
            var response = new Response<int>();

            // The argument order here differs from DeleteTenantsForApplication, where LicenseKey
            // comes before limitCode; keep each order matching its service contract.
            UsingServiceClient.Do(BuildClient(), client => response = client.DeleteTenant(domainId,applicationId, tenantId, limitCode, LicenseKey));

            return response;
        }

        /// <summary>
        /// Checks if a specific application of a domain is in license
        /// </summary>
        /// <param name="domainId"></param>
        /// <param name="applicationId"></param>
        /// <returns></returns>
        public Response<bool> CheckApplicationInLicense(Guid domainId,Guid applicationId)
        {
            var response=new Response<bool>();

            UsingServiceClient.Do(BuildClient(), client => response = client.CheckApplicationInLicense(domainId, applicationId, LicenseKey));

            return response;
        }

		/// <summary>
        /// Removes the tenants of an application from current license
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="applicationId"></param>
        /// <param name="limitCode"></param>
		/// <returns></returns>
		public Response<int> DeleteTenantsForApplication(Guid domainId, Guid applicationId, string limitCode=null)
        {
            var response = new Response<int>();

            // A null limitCode is sent as is when the caller omits it.
            UsingServiceClient.Do(BuildClient(), client => response = client.DeleteTenantsForApplication(domainId, applicationId, LicenseKey,limitCode));

            return response;
        }

        /// <summary>
        /// Add API invocation of platform web service to determine available widgets
        /// for provided domain. In this case the license key should be of type "User"
        /// </summary>
        /// <param name="isPlatformAdmin">Says if current user is platform administrator account</param>
        /// <param name="domainId">Represents current domain</param>
        /// <returns>
        /// A platform installation may have multiple licenses with same key. 
        /// Currently only version 1.0 is used.
        /// Should be obsoleted in future.
        /// </returns>
        public Response<string> GetLicenseForValidate(bool isPlatformAdmin, string domainId = null)
        {
            var response = new Response<string>();

            // A null domainId is passed through to the service as is.
            UsingServiceClient.Do(
                BuildClient(), 
                client => 
                    response = client.GetLicenseForValidate(isPlatformAdmin, LicenseKey, domainId));

            return response;
        }

        /// <summary>
        /// Invoke method for web service implementation and add given license content
        /// in a cons_hyp_soldavik_license. This method is automatically called
        /// when some panel is trying to deliver an *.lcs file  
        /// </summary>
        /// <param name="content"></param>
        public void AddLicenseToList(string content)
        {
            // Returns nothing, so callers learn of a failure only through whatever
            // UsingServiceClient.Do does on error.
            UsingServiceClient.Do(BuildClient(), client => client.AddLicenseToList(LicenseKey, content));
        }

        private string GetHardwareId()
        {
            // Stays empty if the call does not assign a value.
            string hardwareId = string.Empty;
            UsingServiceClient.Do(BuildClient(), client => hardwareId = client.GenerateHardwareId());
            return hardwareId;
        }

		/// <summary>
		/// Invokes the wcf service to get SOLDAVIK license from WAJ
		/// </summary>
		/// <returns>License xml</returns>
        public String GetLicenseContent()
        {
            Guid environment;
            // A key that is blank or not a Guid returns empty with no remote call, so an empty
            // result means either a bad key or no content from the service.
            if (string.IsNullOrWhiteSpace(LicenseKey) || !Guid.TryParse(LicenseKey, out environment))
            {
                return String.Empty;
            }

            String licenseContent =String.Empty;
            UsingServiceClient.Do(BuildClient(), client => licenseContent = client.GetActiveLicenseContent(environment));
            return licenseContent;
        }


		/// <summary>
		/// Checks if its online
		/// </summary>
		/// <returns></returns>
        public bool IsOnline()
        {
            // Stays false unless the call returns true, so a call that never assigns reads as
            // offline.
            bool response = false;
            UsingServiceClient.Do(BuildClient(), client => response = client.IsOnline());
            return response;
        }


        /// <summary>
        /// Checks whether the application's license carries a limit on the number of users, using
        /// this instance's LicenseKey.
        /// </summary>
        public Response<bool> CheckApplicationHasNoOfUsersLimit(Guid domainId, Guid applicationId)
		{
			var response = new Response<bool>();

			UsingServiceClient.Do(BuildClient(),
				client => response = client.CheckApplicationHasNoOfUsersLimit(domainId, applicationId, LicenseKey));

			return response;
		}

        #region Helpers

        /// <summary>
        /// A fresh client per call, pointed at WebServiceUrl; the rest of the endpoint comes from
        /// configuration.
        /// </summary>
        private LicensingServiceClient BuildClient()
        {
            return new LicensingServiceClient
            {
                Endpoint =
                {
                    Address = new EndpointAddress(WebServiceUrl)
                }
            };
        }
        #endregion
    }
}
