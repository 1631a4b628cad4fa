namespace SELDANOR.Deploy.Soldavik.Consumer.DatabaseServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DatabaseServiceClient : System.ServiceModel.ClientBase<IDatabaseService>, IDatabaseService {
        
        public DatabaseServiceClient() {
        }
        
        public DatabaseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DatabaseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DatabaseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DatabaseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #region IDatabaseService methods
        public System.Guid GenerateDatabasePackage(int sqlInstanceId, string database, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy) {
            return base.Channel.GenerateDatabasePackage(sqlInstanceId, database, strategy);
        }
        
        public System.Threading.Tasks.Task<System.Guid> GenerateDatabasePackageAsync(int sqlInstanceId, string database, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy) {
            return base.Channel.GenerateDatabasePackageAsync(sqlInstanceId, database, strategy);
        }
        
        public SELDANOR.Platform.Entities.Tasks.TaskProgress GetTaskStatus(int sqlInstanceId, System.Guid taskId, int logIndex) {
            return base.Channel.GetTaskStatus(sqlInstanceId, taskId, logIndex);
        }
        
        public System.Threading.Tasks.Task<SELDANOR.Platform.Entities.Tasks.TaskProgress> GetTaskStatusAsync(int sqlInstanceId, System.Guid taskId, int logIndex) {
            return base.Channel.GetTaskStatusAsync(sqlInstanceId, taskId, logIndex);
        }
        
        public System.Guid InstallDatabasePackage(int sqlInstanceId, string database, string processorUrl, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite) {
            return base.Channel.InstallDatabasePackage(sqlInstanceId, database, processorUrl, packageGenerationTaskId, strategy, overwrite);
        }
        
        public System.Threading.Tasks.Task<System.Guid> InstallDatabasePackageAsync(int sqlInstanceId, string database, string processorUrl, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite) {
            return base.Channel.InstallDatabasePackageAsync(sqlInstanceId, database, processorUrl, packageGenerationTaskId, strategy, overwrite);
        }
        
        public void DeleteDatabasePackage(int sqlInstanceId, System.Guid packageGenerationTaskId) {
            base.Channel.DeleteDatabasePackage(sqlInstanceId, packageGenerationTaskId);
        }
        
        public System.Threading.Tasks.Task DeleteDatabasePackageAsync(int sqlInstanceId, System.Guid packageGenerationTaskId) {
            return base.Channel.DeleteDatabasePackageAsync(sqlInstanceId, packageGenerationTaskId);
        }
        
        public System.Guid UploadPackageToFtp(int sqlInstanceId, System.Guid packageGenerationTaskId, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp) {
            return base.Channel.UploadPackageToFtp(sqlInstanceId, packageGenerationTaskId, clientFtp);
        }
        
        public System.Threading.Tasks.Task<System.Guid> UploadPackageToFtpAsync(int sqlInstanceId, System.Guid packageGenerationTaskId, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp) {
            return base.Channel.UploadPackageToFtpAsync(sqlInstanceId, packageGenerationTaskId, clientFtp);
        }
        
        public System.Guid InstallFTPDatabasePackage(int sqlInstanceId, string database, string filePath, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite) {
            return base.Channel.InstallFTPDatabasePackage(sqlInstanceId, database, filePath, clientFtp, packageGenerationTaskId, strategy, overwrite);
        }
        
        public System.Threading.Tasks.Task<System.Guid> InstallFTPDatabasePackageAsync(int sqlInstanceId, string database, string filePath, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite) {
            return base.Channel.InstallFTPDatabasePackageAsync(sqlInstanceId, database, filePath, clientFtp, packageGenerationTaskId, strategy, overwrite);
        }
        
        public string GetFTPDatabaseRelativePath(int sqlInstanceId, System.Guid packageGenerationTaskId) {
            return base.Channel.GetFTPDatabaseRelativePath(sqlInstanceId, packageGenerationTaskId);
        }
        
        public System.Threading.Tasks.Task<string> GetFTPDatabaseRelativePathAsync(int sqlInstanceId, System.Guid packageGenerationTaskId) {
            return base.Channel.GetFTPDatabaseRelativePathAsync(sqlInstanceId, packageGenerationTaskId);
        }
        
        public string GetCompanyInfoByProcedure(System.Guid environmentId, System.Guid companyId, string usersToLogin) {
            return base.Channel.GetCompanyInfoByProcedure(environmentId, companyId, usersToLogin);
        }
        
        public System.Threading.Tasks.Task<string> GetCompanyInfoByProcedureAsync(System.Guid environmentId, System.Guid companyId, string usersToLogin) {
            return base.Channel.GetCompanyInfoByProcedureAsync(environmentId, companyId, usersToLogin);
        }
        
        public void SetCompanyInfoByProcedure(System.Guid environmentId, string companyInfo) {
            base.Channel.SetCompanyInfoByProcedure(environmentId, companyInfo);
        }
        
        public System.Threading.Tasks.Task SetCompanyInfoByProcedureAsync(System.Guid environmentId, string companyInfo) {
            return base.Channel.SetCompanyInfoByProcedureAsync(environmentId, companyInfo);
        }
        
        public string GetAgentIPBySqlInstanceId(int sqlInstanceId) {
            return base.Channel.GetAgentIPBySqlInstanceId(sqlInstanceId);
        }
        
        public System.Threading.Tasks.Task<string> GetAgentIPBySqlInstanceIdAsync(int sqlInstanceId) {
            return base.Channel.GetAgentIPBySqlInstanceIdAsync(sqlInstanceId);
        }
        
        public void QueueAction(SELDANOR.Platform.Entities.CopyAction.Action action) {
            base.Channel.QueueAction(action);
        }
        
        public System.Threading.Tasks.Task QueueActionAsync(SELDANOR.Platform.Entities.CopyAction.Action action) {
            return base.Channel.QueueActionAsync(action);
        }
        
        public void CancelAction(int actionId) {
            base.Channel.CancelAction(actionId);
        }
        
        public System.Threading.Tasks.Task CancelActionAsync(int actionId) {
            return base.Channel.CancelActionAsync(actionId);
        }
        
        public void RetryCopy(int actionId, System.Nullable<int> requestId, string gdprEndpoint, bool force) {
            base.Channel.RetryCopy(actionId, requestId, gdprEndpoint, force);
        }
        
        public System.Threading.Tasks.Task RetryCopyAsync(int actionId, System.Nullable<int> requestId, string gdprEndpoint, bool force) {
            return base.Channel.RetryCopyAsync(actionId, requestId, gdprEndpoint, force);
        }
        
        public string GetCompanyInfoFromSuperSal(System.Guid environmentId, string companyCode, string users) {
            return base.Channel.GetCompanyInfoFromSuperSal(environmentId, companyCode, users);
        }
        
        public System.Threading.Tasks.Task<string> GetCompanyInfoFromSuperSalAsync(System.Guid environmentId, string companyCode, string users) {
            return base.Channel.GetCompanyInfoFromSuperSalAsync(environmentId, companyCode, users);
        }

        public void SetCompanyInfoInSuperSal(System.Guid environmentId, string companyInfo) {
            base.Channel.SetCompanyInfoInSuperSal(environmentId, companyInfo);
        }
        
        public System.Threading.Tasks.Task SetCompanyInfoInSuperSalAsync(System.Guid environmentId, string companyInfo) {
            return base.Channel.SetCompanyInfoInSuperSalAsync(environmentId, companyInfo);
        }

        public void AnonymizeDatabase(System.Guid environmentId, string databaseName, int level, bool deletefiles, string users) {
            base.Channel.AnonymizeDatabase(environmentId, databaseName, level, deletefiles, users);
        }
        
        public System.Threading.Tasks.Task AnonymizeDatabaseAsync(System.Guid environmentId, string databaseName, int level, bool deletefiles, string users) {
            return base.Channel.AnonymizeDatabaseAsync(environmentId, databaseName, level, deletefiles, users);
        }
        
        public void DeleteFiles(System.Guid environmentId, string databaseName) {
            base.Channel.DeleteFiles(environmentId, databaseName);
        }
        
        public System.Threading.Tasks.Task DeleteFilesAsync(System.Guid environmentId, string databaseName) {
            return base.Channel.DeleteFilesAsync(environmentId, databaseName);
        }
        
        public void DeleteDatabase(System.Guid environmentId, string databaseName) {
            base.Channel.DeleteDatabase(environmentId, databaseName);
        }
        
        public System.Threading.Tasks.Task DeleteDatabaseAsync(System.Guid environmentId, string databaseName) {
            return base.Channel.DeleteDatabaseAsync(environmentId, databaseName);
        }
        
        public System.Collections.Generic.List<SELDANOR.Platform.Entities.SSS.Database> GetDatabases(System.Guid environmentId, System.Guid companyId, string sct_cod) {
            return base.Channel.GetDatabases(environmentId, companyId, sct_cod);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.SSS.Database>> GetDatabasesAsync(System.Guid environmentId, System.Guid companyId, string sct_cod) {
            return base.Channel.GetDatabasesAsync(environmentId, companyId, sct_cod);
        }

        public System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Company> GetCompanies(System.Guid environmentId) {
            return base.Channel.GetCompanies(environmentId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Company>> GetCompaniesAsync(System.Guid environmentId) {
            return base.Channel.GetCompaniesAsync(environmentId);
        }
        
        public System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Domain> GetActiveDomainsForLicensing(System.Guid environmentId) {
            return base.Channel.GetActiveDomainsForLicensing(environmentId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Domain>> GetActiveDomainsForLicensingAsync(System.Guid environmentId) {
            return base.Channel.GetActiveDomainsForLicensingAsync(environmentId);
        }

        public System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser> GetCompanyUsers(System.Guid environmentId, System.Guid companyId, string databases) {
            return base.Channel.GetCompanyUsers(environmentId, companyId, databases);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser>> GetCompanyUsersAsync(System.Guid environmentId, System.Guid companyId, string databases) {
            return base.Channel.GetCompanyUsersAsync(environmentId, companyId, databases);
        }
        
        public System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser> GetUsersToKeep(System.Guid environmentId, System.Guid companyId, string databases) {
            return base.Channel.GetUsersToKeep(environmentId, companyId, databases);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser>> GetUsersToKeepAsync(System.Guid environmentId, System.Guid companyId, string databases) {
            return base.Channel.GetUsersToKeepAsync(environmentId, companyId, databases);
        }
        #endregion IDatabaseService methods
    }
}
