using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using SELDANOR.Automation.Sql;
using SELDANOR.Common;
using SELDANOR.Deploy.Soldavik.Stubs;
using SELDANOR.Platform.Entities.CopyAction;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELDANOR.Deploy.Soldavik.Consumer.Tests
{
    public class DatabaseServiceConsumerTests
    {
        /// <summary>
        /// The tests pair instance 1 with Master and instance 2 with Target, so a database
        /// installed on instance 1 is looked up under Master.
        /// </summary>
        internal static readonly Guid Master = new Guid("a0000000-0000-0000-0000-000000000001");
        internal static readonly Guid Target = new Guid("a0000000-0000-0000-0000-000000000002");
        static readonly Guid Acme = new Guid("c0000000-0000-0000-0000-000000000001");
        static readonly Guid Borealis = new Guid("c0000000-0000-0000-0000-000000000002");
        static readonly Guid Delta = new Guid("c0000000-0000-0000-0000-000000000003");
        static readonly Guid Cobalt = new Guid("c0000000-0000-0000-0000-000000000010");
        static readonly Guid Echo = new Guid("c0000000-0000-0000-0000-000000000011");

        readonly DatabaseServiceConsumer consumer = new DatabaseServiceConsumer("localhost:8731");

        public DatabaseServiceConsumerTests()
        {
            Stubs.Open();
        }

        [Fact]
        public void PackagesADatabaseAndInstallsItUnderAnotherName()
        {
            var taskId = consumer.GenerateDatabasePackage(1, "ACME_MAIN");

            var logs = consumer.GetTaskStatus(1, taskId).Logs;
            Assert.Contains("ACME_MAIN", logs[0]);
            // Passing 1 as the third argument must return the logs after the first entry, so it is
            // compared with logs.Skip(1).
            Assert.Equal(logs.Skip(1), consumer.GetTaskStatus(1, taskId, 1).Logs);
            using (var reader = new StreamReader(new StreamServiceConsumer("localhost:8732").DownloadDatabasePackage(1, taskId)))
            {
                Assert.Contains("Database=\"ACME_MAIN\"", reader.ReadToEnd());
            }
            consumer.InstallDatabasePackage(1, "ACME_COPY", null, taskId);
            // The copy must be listed under Master and company Acme, with the users anna and carl
            // in that order.
            Assert.Contains(consumer.GetDatabases(Master, Acme, null), d => d.Name == "ACME_COPY");
            Assert.Equal(new[] { "anna", "carl" }, consumer.GetCompanyUsers(Master, Acme, "ACME_COPY").Select(u => u.UserName));

            consumer.DeleteDatabasePackage(1, taskId);
            // Once the package is deleted, installing again from the same task id must fault.
            Assert.ThrowsAny<FaultException>(() => consumer.InstallDatabasePackage(1, "ACME_COPY2", null, taskId));
        }

        [Fact]
        public void InstallOverAnExistingDatabaseIsRefusedUnlessOverwriteIsAsked()
        {
            var taskId = consumer.GenerateDatabasePackage(2, "ECHO_MAIN", DatabaseDeploymentStrategy.Simple);

            // Without the overwrite flag, installing over ECHO_MAIN, which already exists, must
            // fault with a message containing already exists; passing true as the last argument
            // then succeeds.
            var refused = Assert.ThrowsAny<FaultException>(() => consumer.InstallDatabasePackage(2, "ECHO_MAIN", null, taskId));
            Assert.Contains("already exists", refused.Message);
            consumer.InstallDatabasePackage(2, "ECHO_MAIN", null, taskId, DatabaseDeploymentStrategy.Simple, true);
            // After the overwrite with the Simple strategy, ECHO_MAIN is expected to have no
            // company users.
            Assert.Empty(consumer.GetCompanyUsers(Target, Echo, "ECHO_MAIN"));
        }

        [Fact]
        public void InstallsAPackageUploadedToAnFtpServer()
        {
            var ftp = new ClientFTP { Host = "ftp.client.test" };
            var taskId = consumer.GenerateDatabasePackage(1, "BOR_MAIN");

            consumer.UploadPackageToFtp(1, taskId, ftp);
            var path = consumer.GetFTPDatabaseRelativePath(1, taskId);
            consumer.InstallFTPDatabasePackage(1, "BOR_FTP", path, ftp, taskId);

            // The check expects the upload under the work folder in ftp, then the host name, then
            // the relative path the consumer reported.
            Assert.True(File.Exists(Path.Combine(StubHosts.WorkFolder, "ftp", ftp.Host, path)));
            Assert.Contains(consumer.GetDatabases(Master, Borealis, null), d => d.Name == "BOR_FTP");
        }

        [Fact]
        public void CopiesACompanysInfoWithTheNamedUsersIntoAnotherEnvironment()
        {
            var info = consumer.GetCompanyInfoByProcedure(Master, Delta, "gus");
            consumer.SetCompanyInfoInSuperSal(Target, info);

            // Reading back with the user nobody: the info read with gus carries one User element
            // and the copy none, while the company name Delta is kept.
            var copied = consumer.GetCompanyInfoFromSuperSal(Target, "C03", "nobody");
            Assert.Equal("Delta", copied.DocumentElement.GetAttribute("Name"));
            Assert.Equal(1, info.GetElementsByTagName("User").Count);
            Assert.Equal(0, copied.GetElementsByTagName("User").Count);
        }

        [Fact]
        public void MissingCompanyInfoBecomesHandledException()
        {
            // Both missing cases must reach the caller as HandledException, not as a raw
            // FaultException; the second asks for a fresh Guid that no company has.
            Assert.Throws<HandledException>(() => consumer.GetCompanyInfoFromSuperSal(Master, "NONE"));
            Assert.Throws<HandledException>(() => consumer.GetCompanyInfoByProcedure(Master, Guid.NewGuid()));
        }

        [Fact]
        public void LooksUpCompaniesDomainsDatabasesUsersAndAgents()
        {
            Assert.Contains(consumer.GetCompanies(Target), c => c.Id == Cobalt && c.Code == "C10" && c.Name == "Cobalt");
            Assert.Equal("South", consumer.GetActiveDomainsForLicensing(Target).Single().Name);
            Assert.Equal(new[] { "COB_MAIN", "COB_HR" }, consumer.GetDatabases(Target, Cobalt, null).Select(d => d.Name));
            // The database list may have a space after the comma: both names give eve and finn,
            // while COB_HR alone gives only finn.
            Assert.Equal(new[] { "eve", "finn" }, consumer.GetCompanyUsers(Target, Cobalt, "COB_MAIN, COB_HR").Select(u => u.UserName));
            Assert.Equal(new[] { "finn" }, consumer.GetCompanyUsers(Target, Cobalt, "COB_HR").Select(u => u.UserName));
            // The users to keep for both databases are eve only; this list has no space after the
            // comma.
            Assert.Equal(new[] { "eve" }, consumer.GetUsersToKeep(Target, Cobalt, "COB_MAIN,COB_HR").Select(u => u.UserName));
            Assert.Equal("127.0.0.1", consumer.GetAgentIpForInstance(2));
            Assert.Null(consumer.GetAgentIpForInstance(99));
        }

        [Fact]
        public void QueuesCancelsAndRetriesCopyActions()
        {
            consumer.QueueAction(new SELDANOR.Platform.Entities.CopyAction.Action { Id = 71 });
            consumer.QueueAction(new SELDANOR.Platform.Entities.CopyAction.Action { Id = 72 });
            consumer.CancelAction(71);
            consumer.RetryAction(71, null, null);

            // Expected order: the first queued action runs and the second waits; cancelling 71
            // starts 72, and retrying 71 queues it again. Carriage returns are removed so that
            // Windows line endings still match.
            Assert.Contains("Action 71: Running\nAction 72: Queued\nAction 71: Cancelled\nAction 72: Running\nAction 71: Queued", Stubs.Printed.ToString().Replace("\r", ""));
            // Action 70 was never queued, so cancelling it must fault.
            Assert.ThrowsAny<FaultException>(() => consumer.CancelAction(70));
        }

        [Fact]
        public void AnonymizesAndDeletesADatabase()
        {
            consumer.AnonymizeDatabase(Master, "ACME_HR", 1, true);
            // With these arguments, ACME_HR must be left with one user, ACME_HR_user1.
            Assert.Equal("ACME_HR_user1", consumer.GetCompanyUsers(Master, Acme, "ACME_HR").Single().UserName);

            consumer.DeleteDatabase(Master, "ACME_HR");

            Assert.DoesNotContain(consumer.GetDatabases(Master, Acme, null), d => d.Name == "ACME_HR");
            Assert.Contains("Deleted the files of database ACME_HR", Stubs.Printed.ToString());
            // The files were already removed by DeleteDatabase, so deleting them again must fault.
            Assert.ThrowsAny<FaultException>(() => consumer.DeleteFiles(Master, "ACME_HR"));
        }

        [Fact]
        public void AFaultForAnUnknownTaskReachesTheCaller()
        {
            var taskId = Guid.NewGuid();

            var fault = Assert.ThrowsAny<FaultException>(() => consumer.GetTaskStatus(1, taskId));

            // The fault message must carry the unknown task id.
            Assert.Contains(taskId.ToString(), fault.Message);
        }
    }
}
