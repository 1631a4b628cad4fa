namespace SELDANOR.Deploy.Soldavik.Consumer.DatabaseServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.services.example", ConfigurationName="DatabaseServiceReference.IDatabaseService")]
    public interface IDatabaseService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GenerateDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/GenerateDatabasePackageResponse")]
        System.Guid GenerateDatabasePackage(int sqlInstanceId, string database, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GenerateDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/GenerateDatabasePackageResponse")]
        System.Threading.Tasks.Task<System.Guid> GenerateDatabasePackageAsync(int sqlInstanceId, string database, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetTaskStatus", ReplyAction="http://www.services.example/IDatabaseService/GetTaskStatusResponse")]
        SELDANOR.Platform.Entities.Tasks.TaskProgress GetTaskStatus(int sqlInstanceId, System.Guid taskId, int logIndex);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetTaskStatus", ReplyAction="http://www.services.example/IDatabaseService/GetTaskStatusResponse")]
        System.Threading.Tasks.Task<SELDANOR.Platform.Entities.Tasks.TaskProgress> GetTaskStatusAsync(int sqlInstanceId, System.Guid taskId, int logIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/InstallDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/InstallDatabasePackageResponse")]
        System.Guid InstallDatabasePackage(int sqlInstanceId, string database, string processorUrl, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/InstallDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/InstallDatabasePackageResponse")]
        System.Threading.Tasks.Task<System.Guid> InstallDatabasePackageAsync(int sqlInstanceId, string database, string processorUrl, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/DeleteDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/DeleteDatabasePackageResponse")]
        void DeleteDatabasePackage(int sqlInstanceId, System.Guid packageGenerationTaskId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/DeleteDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/DeleteDatabasePackageResponse")]
        System.Threading.Tasks.Task DeleteDatabasePackageAsync(int sqlInstanceId, System.Guid packageGenerationTaskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/UploadPackageToFtp", ReplyAction="http://www.services.example/IDatabaseService/UploadPackageToFtpResponse")]
        System.Guid UploadPackageToFtp(int sqlInstanceId, System.Guid packageGenerationTaskId, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/UploadPackageToFtp", ReplyAction="http://www.services.example/IDatabaseService/UploadPackageToFtpResponse")]
        System.Threading.Tasks.Task<System.Guid> UploadPackageToFtpAsync(int sqlInstanceId, System.Guid packageGenerationTaskId, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/InstallFTPDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/InstallFTPDatabasePackageResponse")]
        System.Guid InstallFTPDatabasePackage(int sqlInstanceId, string database, string filePath, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/InstallFTPDatabasePackage", ReplyAction="http://www.services.example/IDatabaseService/InstallFTPDatabasePackageResponse")]
        System.Threading.Tasks.Task<System.Guid> InstallFTPDatabasePackageAsync(int sqlInstanceId, string database, string filePath, SELDANOR.Platform.Entities.CopyAction.ClientFTP clientFtp, System.Guid packageGenerationTaskId, SELDANOR.Automation.Sql.DatabaseDeploymentStrategy strategy, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetFTPDatabaseRelativePath", ReplyAction="http://www.services.example/IDatabaseService/GetFTPDatabaseRelativePathResponse")]
        string GetFTPDatabaseRelativePath(int sqlInstanceId, System.Guid packageGenerationTaskId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetFTPDatabaseRelativePath", ReplyAction="http://www.services.example/IDatabaseService/GetFTPDatabaseRelativePathResponse")]
        System.Threading.Tasks.Task<string> GetFTPDatabaseRelativePathAsync(int sqlInstanceId, System.Guid packageGenerationTaskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanyInfoByProcedure", ReplyAction="http://www.services.example/IDatabaseService/GetCompanyInfoByProcedureResponse")]
        string GetCompanyInfoByProcedure(System.Guid environmentId, System.Guid companyId, string usersToLogin);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanyInfoByProcedure", ReplyAction="http://www.services.example/IDatabaseService/GetCompanyInfoByProcedureResponse")]
        System.Threading.Tasks.Task<string> GetCompanyInfoByProcedureAsync(System.Guid environmentId, System.Guid companyId, string usersToLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/SetCompanyInfoByProcedure", ReplyAction="http://www.services.example/IDatabaseService/SetCompanyInfoByProcedureResponse")]
        void SetCompanyInfoByProcedure(System.Guid environmentId, string companyInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/SetCompanyInfoByProcedure", ReplyAction="http://www.services.example/IDatabaseService/SetCompanyInfoByProcedureResponse")]
        System.Threading.Tasks.Task SetCompanyInfoByProcedureAsync(System.Guid environmentId, string companyInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetAgentIPBySqlInstanceId", ReplyAction="http://www.services.example/IDatabaseService/GetAgentIPBySqlInstanceIdResponse")]
        string GetAgentIPBySqlInstanceId(int sqlInstanceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetAgentIPBySqlInstanceId", ReplyAction="http://www.services.example/IDatabaseService/GetAgentIPBySqlInstanceIdResponse")]
        System.Threading.Tasks.Task<string> GetAgentIPBySqlInstanceIdAsync(int sqlInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/QueueAction", ReplyAction="http://www.services.example/IDatabaseService/QueueActionResponse")]
        void QueueAction(SELDANOR.Platform.Entities.CopyAction.Action action);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/QueueAction", ReplyAction="http://www.services.example/IDatabaseService/QueueActionResponse")]
        System.Threading.Tasks.Task QueueActionAsync(SELDANOR.Platform.Entities.CopyAction.Action action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/CancelAction", ReplyAction="http://www.services.example/IDatabaseService/CancelActionResponse")]
        void CancelAction(int actionId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/CancelAction", ReplyAction="http://www.services.example/IDatabaseService/CancelActionResponse")]
        System.Threading.Tasks.Task CancelActionAsync(int actionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/RetryCopy", ReplyAction="http://www.services.example/IDatabaseService/RetryCopyResponse")]
        void RetryCopy(int actionId, System.Nullable<int> requestId, string gdprEndpoint, bool force);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/RetryCopy", ReplyAction="http://www.services.example/IDatabaseService/RetryCopyResponse")]
        System.Threading.Tasks.Task RetryCopyAsync(int actionId, System.Nullable<int> requestId, string gdprEndpoint, bool force);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanyInfoFromSuperSal", ReplyAction="http://www.services.example/IDatabaseService/GetCompanyInfoFromSuperSalResponse")]
        string GetCompanyInfoFromSuperSal(System.Guid environmentId, string companyCode, string users);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanyInfoFromSuperSal", ReplyAction="http://www.services.example/IDatabaseService/GetCompanyInfoFromSuperSalResponse")]
        System.Threading.Tasks.Task<string> GetCompanyInfoFromSuperSalAsync(System.Guid environmentId, string companyCode, string users);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/SetCompanyInfoInSuperSal", ReplyAction="http://www.services.example/IDatabaseService/SetCompanyInfoInSuperSalResponse")]
        void SetCompanyInfoInSuperSal(System.Guid environmentId, string companyInfo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/SetCompanyInfoInSuperSal", ReplyAction="http://www.services.example/IDatabaseService/SetCompanyInfoInSuperSalResponse")]
        System.Threading.Tasks.Task SetCompanyInfoInSuperSalAsync(System.Guid environmentId, string companyInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/AnonymizeDatabase", ReplyAction="http://www.services.example/IDatabaseService/AnonymizeDatabaseResponse")]
        void AnonymizeDatabase(System.Guid environmentId, string databaseName, int level, bool deletefiles, string users);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/AnonymizeDatabase", ReplyAction="http://www.services.example/IDatabaseService/AnonymizeDatabaseResponse")]
        System.Threading.Tasks.Task AnonymizeDatabaseAsync(System.Guid environmentId, string databaseName, int level, bool deletefiles, string users);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/DeleteFiles", ReplyAction="http://www.services.example/IDatabaseService/DeleteFilesResponse")]
        void DeleteFiles(System.Guid environmentId, string databaseName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/DeleteFiles", ReplyAction="http://www.services.example/IDatabaseService/DeleteFilesResponse")]
        System.Threading.Tasks.Task DeleteFilesAsync(System.Guid environmentId, string databaseName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/DeleteDatabase", ReplyAction="http://www.services.example/IDatabaseService/DeleteDatabaseResponse")]
        void DeleteDatabase(System.Guid environmentId, string databaseName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/DeleteDatabase", ReplyAction="http://www.services.example/IDatabaseService/DeleteDatabaseResponse")]
        System.Threading.Tasks.Task DeleteDatabaseAsync(System.Guid environmentId, string databaseName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetDatabases", ReplyAction="http://www.services.example/IDatabaseService/GetDatabasesResponse")]
        System.Collections.Generic.List<SELDANOR.Platform.Entities.SSS.Database> GetDatabases(System.Guid environmentId, System.Guid companyId, string sct_cod);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetDatabases", ReplyAction="http://www.services.example/IDatabaseService/GetDatabasesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.SSS.Database>> GetDatabasesAsync(System.Guid environmentId, System.Guid companyId, string sct_cod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanies", ReplyAction="http://www.services.example/IDatabaseService/GetCompaniesResponse")]
        System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Company> GetCompanies(System.Guid environmentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanies", ReplyAction="http://www.services.example/IDatabaseService/GetCompaniesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Company>> GetCompaniesAsync(System.Guid environmentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetActiveDomainsForLicensing", ReplyAction="http://www.services.example/IDatabaseService/GetActiveDomainsForLicensingResponse")]
        System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Domain> GetActiveDomainsForLicensing(System.Guid environmentId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetActiveDomainsForLicensing", ReplyAction="http://www.services.example/IDatabaseService/GetActiveDomainsForLicensingResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Domain>> GetActiveDomainsForLicensingAsync(System.Guid environmentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanyUsers", ReplyAction="http://www.services.example/IDatabaseService/GetCompanyUsersResponse")]
        System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser> GetCompanyUsers(System.Guid environmentId, System.Guid companyId, string databases);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetCompanyUsers", ReplyAction="http://www.services.example/IDatabaseService/GetCompanyUsersResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser>> GetCompanyUsersAsync(System.Guid environmentId, System.Guid companyId, string databases);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetUsersToKeep", ReplyAction="http://www.services.example/IDatabaseService/GetUsersToKeepResponse")]
        System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser> GetUsersToKeep(System.Guid environmentId, System.Guid companyId, string databases);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.services.example/IDatabaseService/GetUsersToKeep", ReplyAction="http://www.services.example/IDatabaseService/GetUsersToKeepResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.AdminUser>> GetUsersToKeepAsync(System.Guid environmentId, System.Guid companyId, string databases);
    }
}
