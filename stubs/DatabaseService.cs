// Stand-in for a Soldavik agent's database service. It drives no SQL Server instance and no FTP server:
// the environments of Environments.xml live in memory, a package is a small XML file in the work folder,
// and a client's FTP server is a folder named after its host under work/ftp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using SELDANOR.Automation.Sql;
using SELDANOR.Platform.Entities.CopyAction;
using SELDANOR.Platform.Entities.Deployment;
using SELDANOR.Platform.Entities.SSS;
using SELDANOR.Platform.Entities.Tasks;

namespace SELDANOR.Deploy.Soldavik.Stubs
{
    [ServiceContract(Namespace = "http://www.services.example")]
    public interface IDatabaseService
    {
        [OperationContract] Guid GenerateDatabasePackage(int sqlInstanceId, string database, DatabaseDeploymentStrategy strategy);
        [OperationContract] TaskProgress GetTaskStatus(int sqlInstanceId, Guid taskId, int logIndex);
        [OperationContract] Guid InstallDatabasePackage(int sqlInstanceId, string database, string processorUrl, Guid packageGenerationTaskId, DatabaseDeploymentStrategy strategy, bool overwrite);
        [OperationContract] void DeleteDatabasePackage(int sqlInstanceId, Guid packageGenerationTaskId);
        [OperationContract] Guid UploadPackageToFtp(int sqlInstanceId, Guid packageGenerationTaskId, ClientFTP clientFtp);
        [OperationContract] Guid InstallFTPDatabasePackage(int sqlInstanceId, string database, string filePath, ClientFTP clientFtp, Guid packageGenerationTaskId, DatabaseDeploymentStrategy strategy, bool overwrite);
        [OperationContract] string GetFTPDatabaseRelativePath(int sqlInstanceId, Guid packageGenerationTaskId);
        [OperationContract] string GetCompanyInfoByProcedure(Guid environmentId, Guid companyId, string usersToLogin);
        [OperationContract] void SetCompanyInfoByProcedure(Guid environmentId, string companyInfo);
        [OperationContract] string GetAgentIPBySqlInstanceId(int sqlInstanceId);
        [OperationContract] void QueueAction(SELDANOR.Platform.Entities.CopyAction.Action action);
        [OperationContract] void CancelAction(int actionId);
        [OperationContract] void RetryCopy(int actionId, int? requestId, string gdprEndpoint, bool force);
        [OperationContract] string GetCompanyInfoFromSuperSal(Guid environmentId, string companyCode, string users);
        [OperationContract] void SetCompanyInfoInSuperSal(Guid environmentId, string companyInfo);
        [OperationContract] void AnonymizeDatabase(Guid environmentId, string databaseName, int level, bool deletefiles, string users);
        [OperationContract] void DeleteFiles(Guid environmentId, string databaseName);
        [OperationContract] void DeleteDatabase(Guid environmentId, string databaseName);
        [OperationContract] List<Database> GetDatabases(Guid environmentId, Guid companyId, string sct_cod);
        [OperationContract] List<Company> GetCompanies(Guid environmentId);
        [OperationContract] List<Domain> GetActiveDomainsForLicensing(Guid environmentId);
        [OperationContract] List<AdminUser> GetCompanyUsers(Guid environmentId, Guid companyId, string databases);
        [OperationContract] List<AdminUser> GetUsersToKeep(Guid environmentId, Guid companyId, string databases);
    }

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class DatabaseService : IDatabaseService
    {
        class PackageTask
        {
            public string File;
            public string FtpPath;
            public List<string> Logs = new List<string>();
        }

        static readonly XElement Environments = XElement.Load(typeof(DatabaseService).Assembly.GetManifestResourceStream("Environments.xml"));
        static readonly XElement Actions = new XElement("Actions");
        static readonly Dictionary<Guid, PackageTask> Tasks = new Dictionary<Guid, PackageTask>();

        public Guid GenerateDatabasePackage(int sqlInstanceId, string database, DatabaseDeploymentStrategy strategy)
        {
            lock (Environments)
            {
                var db = FindDatabase(Instance(sqlInstanceId), database) ?? throw Fault($"Database {database} not found on instance {sqlInstanceId}");
                var package = new XElement("Package", new XAttribute("Database", database), new XAttribute("Company", (string)db.Parent.Attribute("Code")));
                if (strategy == DatabaseDeploymentStrategy.ComplextWithCompanies)
                {
                    package.Add(UsersOf(db));
                }
                var taskId = Guid.NewGuid();
                var file = Path.Combine(StubHosts.WorkFolder, "packages", taskId + ".pkg");
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                package.Save(file);
                return NewTask(taskId, file, $"Packaging database {database} of instance {sqlInstanceId} ({strategy})", $"Package written to {file}");
            }
        }

        public TaskProgress GetTaskStatus(int sqlInstanceId, Guid taskId, int logIndex)
        {
            lock (Environments)
            {
                var task = Tasks.TryGetValue(taskId, out var found) ? found : throw Fault($"Task {taskId} not found");
                return new TaskProgress { Progress = 100, Logs = task.Logs.Skip(logIndex).ToList() };
            }
        }

        public Guid InstallDatabasePackage(int sqlInstanceId, string database, string processorUrl, Guid packageGenerationTaskId, DatabaseDeploymentStrategy strategy, bool overwrite)
        {
            lock (Environments)
            {
                return Install(sqlInstanceId, database, PackageOf(packageGenerationTaskId).File, strategy, overwrite);
            }
        }

        public void DeleteDatabasePackage(int sqlInstanceId, Guid packageGenerationTaskId)
        {
            lock (Environments)
            {
                var task = PackageOf(packageGenerationTaskId);
                File.Delete(task.File);
                task.File = null;
                task.Logs.Add("Package deleted");
            }
        }

        public Guid UploadPackageToFtp(int sqlInstanceId, Guid packageGenerationTaskId, ClientFTP clientFtp)
        {
            lock (Environments)
            {
                var task = PackageOf(packageGenerationTaskId);
                var relativePath = $"{sqlInstanceId}/{packageGenerationTaskId}.pkg";
                var target = FtpFile(clientFtp, relativePath);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(task.File, target, true);
                task.FtpPath = relativePath;
                return NewTask(Guid.NewGuid(), null, $"Uploaded package {packageGenerationTaskId} to {clientFtp.Host}/{relativePath}");
            }
        }

        public Guid InstallFTPDatabasePackage(int sqlInstanceId, string database, string filePath, ClientFTP clientFtp, Guid packageGenerationTaskId, DatabaseDeploymentStrategy strategy, bool overwrite)
        {
            lock (Environments)
            {
                return Install(sqlInstanceId, database, FtpFile(clientFtp, filePath), strategy, overwrite);
            }
        }

        public string GetFTPDatabaseRelativePath(int sqlInstanceId, Guid packageGenerationTaskId)
        {
            lock (Environments)
            {
                return PackageOf(packageGenerationTaskId).FtpPath ?? throw Fault($"Package {packageGenerationTaskId} is not on an FTP server");
            }
        }

        public string GetCompanyInfoByProcedure(Guid environmentId, Guid companyId, string usersToLogin)
        {
            return CompanyInfo(environmentId, c => (Guid)c.Attribute("Id") == companyId, usersToLogin);
        }

        public string GetCompanyInfoFromSuperSal(Guid environmentId, string companyCode, string users)
        {
            return CompanyInfo(environmentId, c => (string)c.Attribute("Code") == companyCode, users);
        }

        public void SetCompanyInfoByProcedure(Guid environmentId, string companyInfo)
        {
            SetCompanyInfo(environmentId, companyInfo);
        }

        public void SetCompanyInfoInSuperSal(Guid environmentId, string companyInfo)
        {
            SetCompanyInfo(environmentId, companyInfo);
        }

        public string GetAgentIPBySqlInstanceId(int sqlInstanceId)
        {
            lock (Environments)
            {
                return (string)Environments.Elements().FirstOrDefault(e => (int)e.Attribute("SqlInstanceId") == sqlInstanceId)?.Attribute("AgentIp");
            }
        }

        public void QueueAction(SELDANOR.Platform.Entities.CopyAction.Action action)
        {
            lock (Environments)
            {
                var queued = new XElement("Action", new XAttribute("Id", action.Id));
                Actions.Add(queued);
                Start(queued);
            }
        }

        public void CancelAction(int actionId)
        {
            lock (Environments)
            {
                var action = ActionOf(actionId);
                var wasRunning = (string)action.Attribute("State") == "Running";
                SetState(action, "Cancelled");
                var next = Actions.Elements().FirstOrDefault(a => (string)a.Attribute("State") == "Queued");
                if (wasRunning && next != null)
                {
                    SetState(next, "Running");
                }
            }
        }

        public void RetryCopy(int actionId, int? requestId, string gdprEndpoint, bool force)
        {
            lock (Environments)
            {
                Start(ActionOf(actionId));
            }
        }

        public void AnonymizeDatabase(Guid environmentId, string databaseName, int level, bool deletefiles, string users)
        {
            lock (Environments)
            {
                var kept = Split(users);
                var renamed = 0;
                foreach (var user in UsersOf(DatabaseOf(environmentId, databaseName)).Where(u => !kept.Contains((string)u.Attribute("Name"))))
                {
                    user.SetAttributeValue("Name", $"{databaseName}_user{++renamed}");
                }
                Console.WriteLine($"Anonymized database {databaseName} at level {level}: {renamed} users renamed");
                if (deletefiles)
                {
                    DeleteFiles(environmentId, databaseName);
                }
            }
        }

        public void DeleteFiles(Guid environmentId, string databaseName)
        {
            lock (Environments)
            {
                DatabaseOf(environmentId, databaseName);
                Console.WriteLine($"Deleted the files of database {databaseName}");
            }
        }

        public void DeleteDatabase(Guid environmentId, string databaseName)
        {
            lock (Environments)
            {
                RemoveDatabase(DatabaseOf(environmentId, databaseName));
                Console.WriteLine($"Deleted database {databaseName}");
            }
        }

        public List<Database> GetDatabases(Guid environmentId, Guid companyId, string sct_cod)
        {
            lock (Environments)
            {
                return CompanyOf(environmentId, companyId).Elements("Database").Select(d => new Database { Name = (string)d.Attribute("Name") }).ToList();
            }
        }

        public List<Company> GetCompanies(Guid environmentId)
        {
            lock (Environments)
            {
                return EnvironmentOf(environmentId).Elements("Company")
                    .Select(c => new Company { Id = (Guid)c.Attribute("Id"), Code = (string)c.Attribute("Code"), Name = (string)c.Attribute("Name") }).ToList();
            }
        }

        public List<Domain> GetActiveDomainsForLicensing(Guid environmentId)
        {
            lock (Environments)
            {
                return EnvironmentOf(environmentId).Elements("Domain").Select(d => new Domain { Id = (Guid)d.Attribute("Id"), Name = (string)d.Attribute("Name") }).ToList();
            }
        }

        public List<AdminUser> GetCompanyUsers(Guid environmentId, Guid companyId, string databases)
        {
            return Users(environmentId, companyId, databases, u => true);
        }

        public List<AdminUser> GetUsersToKeep(Guid environmentId, Guid companyId, string databases)
        {
            return Users(environmentId, companyId, databases, u => (bool)u.Attribute("Keep"));
        }

        /// <summary>
        /// The package file of a package generation task; a fault where the task or its package is unknown
        /// </summary>
        internal static string PackageFile(Guid taskId)
        {
            lock (Environments)
            {
                return PackageOf(taskId).File;
            }
        }

        static PackageTask PackageOf(Guid taskId)
        {
            return Tasks.TryGetValue(taskId, out var task) && task.File != null ? task : throw Fault($"Package of task {taskId} not found");
        }

        static Guid NewTask(Guid taskId, string file, params string[] logs)
        {
            var task = new PackageTask { File = file };
            task.Logs.AddRange(logs);
            Tasks[taskId] = task;
            return taskId;
        }

        static Guid Install(int sqlInstanceId, string database, string file, DatabaseDeploymentStrategy strategy, bool overwrite)
        {
            var environment = Instance(sqlInstanceId);
            var package = File.Exists(file) ? XElement.Load(file) : throw Fault($"Package file {file} not found");
            var code = (string)package.Attribute("Company");
            var company = environment.Elements("Company").FirstOrDefault(c => (string)c.Attribute("Code") == code) ?? throw Fault($"Company {code} not found on instance {sqlInstanceId}");
            var existing = FindDatabase(environment, database);
            if (existing != null && !overwrite)
            {
                throw Fault($"Database {database} already exists on instance {sqlInstanceId}");
            }
            if (existing != null)
            {
                RemoveDatabase(existing);
            }
            company.Add(new XElement("Database", new XAttribute("Name", database)));
            if (strategy == DatabaseDeploymentStrategy.ComplextWithCompanies)
            {
                foreach (var user in package.Elements("User"))
                {
                    company.Add(new XElement("User", user.Attribute("Name"), new XAttribute("Database", database), user.Attribute("Keep")));
                }
            }
            return NewTask(Guid.NewGuid(), null, $"Installed package of {(string)package.Attribute("Database")} as {database} on instance {sqlInstanceId}");
        }

        static string FtpFile(ClientFTP clientFtp, string relativePath)
        {
            return Path.Combine(StubHosts.WorkFolder, "ftp", clientFtp.Host, relativePath);
        }

        static string CompanyInfo(Guid environmentId, Func<XElement, bool> match, string users)
        {
            lock (Environments)
            {
                var company = EnvironmentOf(environmentId).Elements("Company").FirstOrDefault(match);
                if (company == null)
                {
                    return string.Empty;
                }
                var info = new XElement(company);
                var named = Split(users);
                if (named.Length > 0)
                {
                    info.Elements("User").Where(u => !named.Contains((string)u.Attribute("Name"))).Remove();
                }
                return info.ToString();
            }
        }

        static void SetCompanyInfo(Guid environmentId, string companyInfo)
        {
            lock (Environments)
            {
                var company = XElement.Parse(companyInfo);
                var environment = EnvironmentOf(environmentId);
                environment.Elements("Company").Where(c => (string)c.Attribute("Id") == (string)company.Attribute("Id") || (string)c.Attribute("Code") == (string)company.Attribute("Code")).Remove();
                environment.Add(company);
                Console.WriteLine($"Set company {(string)company.Attribute("Code")} in environment {environmentId}");
            }
        }

        static List<AdminUser> Users(Guid environmentId, Guid companyId, string databases, Func<XElement, bool> filter)
        {
            var named = Split(databases);
            lock (Environments)
            {
                return CompanyOf(environmentId, companyId).Elements("User")
                    .Where(u => named.Contains((string)u.Attribute("Database")) && filter(u))
                    .Select(u => new AdminUser { UserName = (string)u.Attribute("Name") }).ToList();
            }
        }

        static void Start(XElement action)
        {
            var otherRunning = Actions.Elements().Any(a => a != action && (string)a.Attribute("State") == "Running");
            SetState(action, otherRunning ? "Queued" : "Running");
        }

        static void SetState(XElement action, string state)
        {
            action.SetAttributeValue("State", state);
            Console.WriteLine($"Action {(string)action.Attribute("Id")}: {state}");
        }

        static XElement ActionOf(int actionId)
        {
            return Actions.Elements().FirstOrDefault(a => (int)a.Attribute("Id") == actionId) ?? throw Fault($"Action {actionId} not found");
        }

        static XElement EnvironmentOf(Guid environmentId)
        {
            return Environments.Elements().FirstOrDefault(e => (Guid)e.Attribute("Id") == environmentId) ?? throw Fault($"Environment {environmentId} not found");
        }

        static XElement Instance(int sqlInstanceId)
        {
            return Environments.Elements().FirstOrDefault(e => (int)e.Attribute("SqlInstanceId") == sqlInstanceId) ?? throw Fault($"Sql instance {sqlInstanceId} not found");
        }

        static XElement CompanyOf(Guid environmentId, Guid companyId)
        {
            return EnvironmentOf(environmentId).Elements("Company").FirstOrDefault(c => (Guid)c.Attribute("Id") == companyId) ?? throw Fault($"Company {companyId} not found");
        }

        static XElement DatabaseOf(Guid environmentId, string databaseName)
        {
            return FindDatabase(EnvironmentOf(environmentId), databaseName) ?? throw Fault($"Database {databaseName} not found");
        }

        static XElement FindDatabase(XElement environment, string databaseName)
        {
            return environment.Descendants("Database").FirstOrDefault(d => (string)d.Attribute("Name") == databaseName);
        }

        static IEnumerable<XElement> UsersOf(XElement database)
        {
            return database.Parent.Elements("User").Where(u => (string)u.Attribute("Database") == (string)database.Attribute("Name")).ToList();
        }

        static void RemoveDatabase(XElement database)
        {
            foreach (var user in UsersOf(database))
            {
                user.Remove();
            }
            database.Remove();
        }

        static string[] Split(string list)
        {
            return (list ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        static FaultException Fault(string message)
        {
            return new FaultException(message);
        }
    }
}
