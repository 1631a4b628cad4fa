using System;
using System.ServiceModel;
using Xunit;

namespace SELDANOR.Deploy.Soldavik.Consumer.Tests
{
    public class LicensingAndDeployConsumerTests
    {
        const string LicensingUrl = "http://localhost:8731/services/LicensingService";
        /// <summary>
        /// Random ids, so the expected refusals cannot depend on which domain or application is
        /// asked.
        /// </summary>
        static readonly Guid Domain = Guid.NewGuid();
        static readonly Guid Application = Guid.NewGuid();

        readonly LicensingConsumer licensing;

        public LicensingAndDeployConsumerTests()
        {
            Stubs.Open();
            // The second argument is the licence key; a fresh Guid string gives a valid key.
            licensing = new LicensingConsumer(LicensingUrl, Guid.NewGuid().ToString());
        }

        [Fact]
        public void TenantCallsAreRefusedWithTheInvalidLicenseCode()
        {
            var occupied = licensing.OccupyTenant(Domain, Application, Guid.NewGuid(), "anna", "create", "C01", "admin", LicensingConsumer.NoOfCompanies);
            var deleted = licensing.DeleteTenant(Domain, Application, Guid.NewGuid(), LicensingConsumer.NoOfCompanies);

            // Result and Code must both carry the invalid licence code, which is negative.
            Assert.True(occupied.Result < 0);
            Assert.Equal(LicensingConsumer.InvalidLicenseCode, occupied.Result);
            Assert.Equal(LicensingConsumer.InvalidLicenseCode, occupied.Code);
            Assert.Equal(LicensingConsumer.InvalidLicenseCode, deleted.Code);
        }

        [Fact]
        public void ApplicationChecksAnswerFalse()
        {
            var inLicense = licensing.CheckApplicationInLicense(Domain, Application);

            Assert.False(inLicense.Result);
            Assert.Equal(LicensingConsumer.InvalidLicenseCode, inLicense.Code);
            Assert.False(licensing.CheckApplicationHasNoOfUsersLimit(Domain, Application).Result);
        }

        [Fact]
        public void AddingALicenceIsRefusedWithAFault()
        {
            var fault = Assert.ThrowsAny<FaultException>(() => licensing.AddLicenseToList("<license />"));

            Assert.Contains("refused", fault.Message);
        }

        [Fact]
        public void LicenseContentIsAskedOnlyWithAGuidKey()
        {
            var environment = Guid.NewGuid();

            Assert.Equal(string.Empty, new LicensingConsumer(LicensingUrl, "not a guid").GetLicenseContent());
            Assert.DoesNotContain("no licence content for environment " + Guid.Empty, Stubs.Printed.ToString());
            Assert.Equal(string.Empty, new LicensingConsumer(LicensingUrl, environment.ToString()).GetLicenseContent());
            Assert.Contains("no licence content for environment " + environment, Stubs.Printed.ToString());
        }

        [Fact]
        public void ACommandWithItsDataReachesTheDeployMaster()
        {
            var environment = Guid.NewGuid();

            // The deploy consumer takes the full service URL, whereas the database consumer takes
            // only host and port.
            new DeployConsumer("http://localhost:8731/services/DeployMasterService").SendCommand(environment, "RestartAgent", "after update");

            Assert.Contains($"Command RestartAgent for environment {environment} with data: after update", Stubs.Printed.ToString());
        }
    }
}
