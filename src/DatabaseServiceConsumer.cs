using SELDANOR.Common;
using SELDANOR.Deploy.Soldavik.Consumer.DatabaseServiceReference;
using SELDANOR.Platform.Entities.CopyAction;
using SELDANOR.Platform.Entities.Deployment;
using SELDANOR.Platform.Entities.SSS;
using SELDANOR.Platform.Entities.Tasks;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using SELDANOR.Web;
using SELDANOR.Automation.Sql;

namespace SELDANOR.Deploy.Soldavik.Consumer
{
    /// <summary>
    /// Implements the Soldavik database service 
    /// </summary>
    public class DatabaseServiceConsumer
    {
        /// <summary>
        /// The ip of the soldavik where to invoke the database web service
        /// </summary>
        public string SoldavikIP { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="soldavikIp"></param>
        public DatabaseServiceConsumer(string soldavikIp=null)
        {
            SoldavikIP = soldavikIp;
        }

        /// <summary>
        /// Generates a database package
        /// </summary>
        /// <param name="sqlInstanceId">The id of the sql instance where the database to package resides</param>
        /// <param name="database">The database to package</param>
        /// <param name="strategy">The package type (with or without companies info)</param>
        /// <returns>Returns the package creation task id</returns>
        public Guid GenerateDatabasePackage(int sqlInstanceId, string database,DatabaseDeploymentStrategy strategy = DatabaseDeploymentStrategy.ComplextWithCompanies)
        {
            Guid taskId = Guid.Empty;
            // Guid.Empty is returned if the call does not assign a task id.
            UsingServiceClient.Do(BuildClient(), client => taskId = client.GenerateDatabasePackage(sqlInstanceId, database,strategy));
            return taskId;
        }


        /// <summary>
        /// Gets the task progress for a database task
        /// </summary>
        /// <param name="sqlInstanceId">The sql instance where the database task is executing</param>
        /// <param name="taskId">The id of the database task</param>
        /// <param name="logIndex">We usually display the latest logs on the Soldavik front end and use this index to track the last displayed log id</param>
        /// <returns>Returns the task progress object that contains info for the actual profress + the new logs to display</returns>
        public TaskProgress GetTaskStatus(int sqlInstanceId, Guid taskId, int logIndex = 0)
        {
            TaskProgress taskProgress=null;
            // Passing back the last logIndex seen lets the service return only newer logs; 0 asks
            // from the start.
            UsingServiceClient.Do(BuildClient(), client => taskProgress = client.GetTaskStatus(sqlInstanceId, taskId,logIndex ));
            return taskProgress;
        }


        /// <summary>
        /// Installs a database package to a specific sql instance
        /// </summary>
        /// <param name="sqlInstanceId">The sql instance id on the soldavik back end to deliver to</param>
        /// <param name="database">The database name where to install</param>
        /// <param name="processorUrl">The relative path to the processor VHD for the processor used on origin when generating the database package</param>
        /// <param name="packageGenerationTaskId">The generate task id</param>
        /// <param name="strategy">The delivery type (with or without custom tables/rows)</param>
        /// <param name="overwrite"></param>
        /// <returns>Returns the task id</returns>
        public Guid InstallDatabasePackage(int sqlInstanceId, string database, string processorUrl, Guid packageGenerationTaskId,DatabaseDeploymentStrategy strategy = DatabaseDeploymentStrategy.ComplextWithCompanies,bool overwrite=false)
        {
            Guid taskId = Guid.Empty;
            // overwrite defaults to false, so an existing target database is left as it is unless
            // the caller asks otherwise.
            UsingServiceClient.Do(BuildClient(), client => taskId = client.InstallDatabasePackage(sqlInstanceId, database, processorUrl, packageGenerationTaskId, strategy,overwrite));
            return taskId;
        }

       

        /// <summary>
        /// Deletes a database package given its name
        /// </summary>
        /// <param name="sqlInstanceId">The id of the sql instance where the package resides</param>
        /// <param name="packageGenerationTaskId">The package generation task id (used at this level to determine the package zip name)</param>
        public void DeleteDatabasePackage(int sqlInstanceId, Guid packageGenerationTaskId)
        {
            UsingServiceClient.Do(BuildClient(), client => client.DeleteDatabasePackage( sqlInstanceId,  packageGenerationTaskId));
        }

        /// <summary>
        ///  Invokes database web service and return the xml with the specified companyId data AND the security data for applications installed on the source instance (MASTER in our case)
        ///  Useful when companies are set up on the new target environment) 
        /// </summary>
        /// <param name="environmentId">The source sql instanced id to retrieve company/security info from</param>
        /// <param name="companyId">The companyId where to get the data from</param>
        /// <param name="usersToLogin"></param>
        /// <returns></returns>
        public XmlDocument GetCompanyInfoByProcedure(Guid environmentId, Guid companyId, string usersToLogin = null)
        {
            string companyInfo = string.Empty;
            UsingServiceClient.Do(BuildClient(), client => companyInfo = client.GetCompanyInfoByProcedure(environmentId, companyId,usersToLogin));

            // Empty or whitespace XML from the service is turned into a HandledException before
            // parsing, since LoadXml would fail on it.
            if(string.IsNullOrWhiteSpace(companyInfo))
            {
                throw new HandledException("Couldn't get source company info! Verify if exists!");
            }

            var data = new XmlDocument();
            // A null XmlResolver stops the document from resolving external entities or DTDs while
            // loading the XML from the service.
            data.XmlResolver = null;
            data.LoadXml(companyInfo);

            return data;
        }

	   

        /// <summary>
        /// Sets company info on a database given an xml file
        /// </summary>
        /// <param name="environmentId">The sql instance id where to set the info</param>
        /// <param name="companyInfo">The xml info with the companies</param>
        public void SetCompanyInfoByProcedure(Guid environmentId,XmlDocument companyInfo)
        {
            // Only OuterXml is sent, so companyInfo must not be null.
            UsingServiceClient.Do(BuildClient(), client => client.SetCompanyInfoByProcedure(environmentId, companyInfo.OuterXml));
        }


        /// <summary>
        /// Gets the ip of the soldavik where the sql server instance for the passed id resides
        /// </summary>
        /// <param name="instanceId">The id of the sql instance</param>
        /// <returns>The Ip of the soldavik or null if not found</returns>
        public string GetAgentIpForInstance(int instanceId)
        {
            string agentIp = null;
            // Null means the service found no agent for that instance.
            UsingServiceClient.Do(BuildClient(), client => agentIp=client.GetAgentIPBySqlInstanceId(instanceId));
            return agentIp;
        }


        /// <summary>
        /// Queues a new copy action to be executed
        /// </summary>
        /// <param name="action">The action object that is queued for execution if there are no other active actions</param>
        public void QueueAction(SELDANOR.Platform.Entities.CopyAction.Action action)
        {
            // Per its description, the action is queued for execution only when no other action is
            // active.
            UsingServiceClient.Do(BuildClient(), client => client.QueueAction(action));
        }

        /// <summary>
        /// Cancels an actino with a specified id
        /// </summary>
        /// <param name="actionId">The id of the action to cancel</param>
        public void CancelAction(int actionId)
        {
            UsingServiceClient.Do(BuildClient(), client => client.CancelAction(actionId));
        }

        /// <summary>
        /// Retries a specific copy action
        /// </summary>
        /// <param name="actionId">The action to retry</param>
        /// <param name="requestId">The copy request id so that we can from a consumer persective send an CopyActionsChanged notification</param>
        /// <param name="gdprEndpoint"></param>
		public void RetryAction(int actionId, int? requestId,string gdprEndpoint)
        {
            // The trailing true is a fixed flag sent on every retry; callers cannot change it.
            UsingServiceClient.Do(BuildClient(), client => client.RetryCopy(actionId,requestId, gdprEndpoint, true));
        }

        /// <summary>
        /// Calls the environment facility web method and gets a company info xml file 
        /// </summary>
        /// <param name="environmentId">The environment id</param>
        /// <param name="companyCode">The company to export</param>
        /// <param name="users">Users to export separated by comma</param>
        /// <returns>Returns the company info xml from SUPERSAL</returns>
        public XmlDocument GetCompanyInfoFromSuperSal(Guid environmentId, string companyCode, string users = null)
        {
            string companyInfo = string.Empty;
            UsingServiceClient.Do(BuildClient(), client => companyInfo = client.GetCompanyInfoFromSuperSal(environmentId, companyCode, users));

            // Same guard as GetCompanyInfoByProcedure: empty content raises a HandledException
            // instead of a parse error.
            if (string.IsNullOrWhiteSpace(companyInfo))
            {
                throw new HandledException("Couldn't get source company info! Verify if exists!");
            }

            var data = new XmlDocument();
            // External entity resolution is turned off for the same reason as in
            // GetCompanyInfoByProcedure.
            data.XmlResolver = null;
            data.LoadXml(companyInfo);

            return data;
        }

        /// <summary>
        /// Inserts an company info into SUPERSAL given an xml file
        /// </summary>
        /// <param name="environmentId">The environment id where the supersal resides</param>
        /// <param name="companyInfo">The company info to insert</param>
		public void SetCompanyInfoInSuperSal(Guid environmentId, XmlDocument companyInfo)
        {
            // Only OuterXml is sent, so companyInfo must not be null.
            UsingServiceClient.Do(BuildClient(), client => client.SetCompanyInfoInSuperSal(environmentId, companyInfo.OuterXml));
        }

		/// <summary>
		/// Calls the service that performs anonymization
		/// </summary>
		/// <param name="environmentId"></param>
		/// <param name="databaseName"></param>
		/// <param name="level"></param>
		/// <param name="deletefiles"></param>
		/// <param name="users"></param>
		public void AnonymizeDatabase(Guid environmentId, string databaseName, int level, bool deletefiles, string users = null)
		{
			// A null users value is passed on unchanged; level and deletefiles are passed straight
			// to the service.
			UsingServiceClient.Do(BuildClient(), client => client.AnonymizeDatabase(environmentId, databaseName, level, deletefiles, users));
		}


		/// <summary>
		/// Calls the service that performs deletion of files
		/// </summary>
		/// <param name="environmentId"></param>
		/// <param name="databaseName"></param>
		public void DeleteFiles(Guid environmentId, string databaseName)
		{
			UsingServiceClient.Do(BuildClient(), client => client.DeleteFiles(environmentId, databaseName));
		}

		/// <summary>
		/// Calls the service that perfroms deletion of database
		/// </summary>
		/// <param name="environmentId"></param>
		/// <param name="databaseName"></param>
		public void DeleteDatabase(Guid environmentId, string databaseName)
		{
			UsingServiceClient.Do(BuildClient(), client => client.DeleteDatabase(environmentId, databaseName));
		}

        /// <summary>
        /// Calls a web service method that returns from the environment sql server engine the list of databases that are candidate for copy 
        /// We need this from MASTER perspective when selecting multiple databases for package
        /// </summary>
        /// <param name="environmentId">The soldavik/sql instance id where this is executed</param>
        /// <param name="companyId">The company id to get databases from</param>
        /// <param name="sct_cod"></param>
        /// <returns>Returns the databases</returns>
        public List<Database> GetDatabases(Guid environmentId, Guid companyId, string sct_cod)
        {
            List<Database> databases = null;
            // Null is returned if the call does not assign, so callers should not assume an empty
            // list.
            UsingServiceClient.Do(BuildClient(), client => databases=client.GetDatabases(environmentId, companyId, sct_cod));
            return databases;
        }

        /// <summary>
        /// Calls web service method to retrieve company user data on target Soldavik to create replica users
        /// </summary>
        /// <param name="environmentId">The source soldavik id to get user data from</param>
        /// <param name="companyId">The company where the users reside</param>
        /// <param name="databases">Databases to retrieve users from</param>
        /// <returns>Returns the users</returns>
        public List<AdminUser> GetCompanyUsers(Guid environmentId, Guid companyId, string databases)
        {
            List<AdminUser> users = null;
            // databases is a single string passed unchanged to the service, not a list.
            UsingServiceClient.Do(BuildClient(), client => users = client.GetCompanyUsers(environmentId, companyId, databases));
            return users;
        }

        /// <summary>
        /// Calls a web service method that returns from database all users to keep on a specific instance and company
        /// </summary>
        /// <param name="environmentId">The soldavik/sql instance id to get users data from</param>
        /// <param name="companyId">The company where these users reside to</param>
        /// <param name="databases">The databases where users reside</param>
        /// <returns>Returns the users to keep</returns>
        public List<AdminUser> GetUsersToKeep(Guid environmentId, Guid companyId, string databases)
        {
            List<AdminUser> users = null;
            UsingServiceClient.Do(BuildClient(), client => users = client.GetUsersToKeep(environmentId, companyId, databases));
            return users;
        }


        /// <summary>
        /// Calls a web service method that returns from database all the companies to display when we want to preserve companies
        /// </summary>
        /// <param name="environmentId">The soldavik/sql instance id to get the companies for</param>
        /// <returns>Returns the companies</returns>
        public List<Company> GetCompanies(Guid environmentId)
        {
            List<Company> companies=null;
            UsingServiceClient.Do(BuildClient(), client => companies = client.GetCompanies(environmentId));
            return companies;
        }

        /// <summary>
        /// Calls a web service method that returns from database all the domains to display when we want to verify license
        /// </summary>
        /// <param name="environmentId">The soldavik/sql instance id to get the domains for</param>
        /// <returns>Returns the domains</returns>
        public List<Domain> GetActiveDomainsForLicensing(Guid environmentId)
        {
            List<Domain> domains = null;
            UsingServiceClient.Do(BuildClient(), client => domains=client.GetActiveDomainsForLicensing(environmentId));
            return domains;
        }

        /// <summary>
        /// Uploads the package to an ftp server
        /// </summary>
        /// <param name="sqlinstanceId"></param>
        /// <param name="packageGenerationTaskId"></param>
        /// <param name="clientFTP"></param>
        /// <returns></returns>
        public Guid UploadPackageToFtp(Int32 sqlinstanceId, Guid packageGenerationTaskId, ClientFTP clientFTP)
        {
            Guid taskId = Guid.Empty;
            // Guid.Empty is returned if the call does not assign a task id.
            UsingServiceClient.Do(BuildClient(), client => taskId = client.UploadPackageToFtp(sqlinstanceId, packageGenerationTaskId, clientFTP));
            return taskId;
        }

		/// <summary>
        /// Imports a package that is on the ftp server directly into the database
        /// </summary>
        /// <param name="sqlInstanceId"></param>
        /// <param name="database"></param>
        /// <param name="filePath"></param>
        /// <param name="clientFtp"></param>
        /// <param name="packageGenerationTaskId"></param>
        /// <param name="strategy"></param>
        /// <param name="overwrite"></param>
        /// <returns></returns>
        public Guid InstallFTPDatabasePackage(Int32 sqlInstanceId, string database, string filePath, ClientFTP clientFtp, Guid packageGenerationTaskId, DatabaseDeploymentStrategy strategy = DatabaseDeploymentStrategy.ComplextWithCompanies, bool overwrite = false)
        {
            Guid taskId = Guid.Empty;
            // Same defaults as InstallDatabasePackage: ComplextWithCompanies strategy and no
            // overwrite.
            UsingServiceClient.Do(BuildClient(), client => taskId = client.InstallFTPDatabasePackage(sqlInstanceId, database, filePath, clientFtp, packageGenerationTaskId, strategy, overwrite));
            return taskId;
        }

        /// <summary>
        /// Gets the path on the FTP server where the uploaded SELDANOR packages reside
        /// </summary>
        /// <param name="sqlInstanceId">The corresponding database server for the package</param>
        /// <param name="packageGenerationTaskId">The task id that generated this</param>
        /// <returns>The relative path (folder/filename on FTP) where the SELDANOR Package is stored</returns>

        public string GetFTPDatabaseRelativePath(Int32 sqlInstanceId, Guid packageGenerationTaskId)
        {
            string path = string.Empty;
            // Empty if the call does not assign a path.
            UsingServiceClient.Do(BuildClient(), client => path = client.GetFTPDatabaseRelativePath(sqlInstanceId, packageGenerationTaskId));
            return path;
        }
        #region Helpers

        private DatabaseServiceClient BuildClient()
        {

            var proxy = new DatabaseServiceClient();

            if (!string.IsNullOrWhiteSpace(SoldavikIP))
            {
                //relative  path
                const string relative = "/services/SELDANOR.Deploy.Soldavik.Services.DatabaseService";
                //absolute web service
                var address = string.Format("http://{0}{1}", SoldavikIP, relative);

                proxy.Endpoint.Address = new EndpointAddress(address);

            }

            return proxy;
        }
        #endregion
    }
}
