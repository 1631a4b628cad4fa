/*
 * Runs one scripted pass of the MASTER side, where each step feeds the next. It lists the Master
 * environment's companies, takes the first company's first database and generates a package of it.
 * It prints that package task's logs, downloads the package to a temp file and installs the
 * package again under a "_COPY" name. It then copies the company's info to Target, asks the
 * licensing consumer to occupy a tenant and sends Target a command. The taskId returned by
 * GenerateDatabasePackage is what the status, download and install calls use, so those calls
 * cannot come before it.
 */
using System;
using System.IO;
using System.Linq;
using SELDANOR.Deploy.Soldavik.Consumer;

namespace SELDANOR.Deploy.Soldavik.Consumer.Example
{
    /// <summary>
    /// The MASTER side's work through the consumers, against the stand-in program
    /// </summary>
    public static class Program
    {
        // The environments of the stand-in's data (stubs/Environments.xml)
        static readonly Guid Master = new Guid("a0000000-0000-0000-0000-000000000001");
        /// <summary>
        /// The environment that receives the Master company's info near the end of Main.
        /// </summary>
        static readonly Guid Target = new Guid("a0000000-0000-0000-0000-000000000002");
        /// <summary>
        /// Every package call below (generate, status, download, install) passes this instance id,
        /// while the packaged database name comes from the Master environment's listing.
        /// </summary>
        const int MasterSqlInstance = 1;

        public static void Main()
        {
            var database = new DatabaseServiceConsumer();
            var companies = database.GetCompanies(Master);
            Console.WriteLine("Companies: " + string.Join(", ", companies.Select(c => $"{c.Code} {c.Name}")));
            // First() throws InvalidOperationException when Master lists no companies, so Main
            // stops before any package is made.
            var company = companies.First();

            // The package source is the name of the first database listed for that company;
            // First() throws here as well when the company has no databases.
            var source = database.GetDatabases(Master, company.Id, null).First().Name;
            var taskId = database.GenerateDatabasePackage(MasterSqlInstance, source);
            // ForEach is List<T>'s method, so a null Logs list would throw a
            // NullReferenceException here.
            database.GetTaskStatus(MasterSqlInstance, taskId).Logs.ForEach(Console.WriteLine);

            // Both streams are disposed at the end of the using block, so the temp file (named
            // after taskId with a .pkg extension) is closed before the install runs.
            using (var package = new StreamServiceConsumer().DownloadDatabasePackage(MasterSqlInstance, taskId))
            using (var file = File.Create(Path.Combine(Path.GetTempPath(), taskId + ".pkg")))
            {
                package.CopyTo(file);
                // file.Length is read after CopyTo, so it counts every byte written to the file.
                Console.WriteLine($"Downloaded the package: {file.Length} bytes");
            }
            // The install passes taskId and the instance id again, not the downloaded file, so it
            // works from the package generated above; the copy's name is the source name plus
            // "_COPY".
            database.InstallDatabasePackage(MasterSqlInstance, source + "_COPY", null, taskId, overwrite: true);
            // Lists the company's databases again, so the new "_COPY" database can be seen next to
            // its source.
            Console.WriteLine("Databases: " + string.Join(", ", database.GetDatabases(Master, company.Id, null).Select(d => d.Name)));

            // The info string read from Master is passed unchanged to Target, and Target's company
            // codes are then printed to show the result.
            database.SetCompanyInfoByProcedure(Target, database.GetCompanyInfoByProcedure(Master, company.Id));
            Console.WriteLine("Target companies: " + string.Join(", ", database.GetCompanies(Target).Select(c => c.Code)));

            var licensing = new LicensingConsumer("http://localhost:8731/services/LicensingService", Guid.NewGuid().ToString());
            // Fresh Guids are made for the first three arguments on each run; the company code is
            // the one chosen above.
            var tenant = licensing.OccupyTenant(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "anna", "create", company.Code, "admin", LicensingConsumer.NoOfCompanies);
            Console.WriteLine($"Occupy tenant: result {tenant.Result}, code {tenant.Code}");

            // The command's data is the plain string "after copy".
            new DeployConsumer("http://localhost:8731/services/DeployMasterService").SendCommand(Target, "RestartAgent", "after copy");
            Console.WriteLine("Command sent");
        }
    }
}
