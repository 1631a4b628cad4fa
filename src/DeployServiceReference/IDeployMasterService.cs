#pragma warning disable 1591

namespace SELDANOR.Deploy.Soldavik.Consumer.DeployServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example", ConfigurationName="DeployServiceReference.IDeployMasterService")]
    public interface IDeployMasterService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/DownloadComponentFile", ReplyAction="http://www.vendor.example/IDeployMasterService/DownloadComponentFileResponse")]
        System.IO.Stream DownloadComponentFile(System.Guid componentId, string version, string fileName, bool isDatabase, string stage, string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/DownloadComponentFile", ReplyAction="http://www.vendor.example/IDeployMasterService/DownloadComponentFileResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadComponentFileAsync(System.Guid componentId, string version, string fileName, bool isDatabase, string stage, string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetComponentFileSize", ReplyAction="http://www.vendor.example/IDeployMasterService/GetComponentFileSizeResponse")]
        long GetComponentFileSize(System.Guid componentId, string version, string fileName, bool isDatabase, string stage, string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetComponentFileSize", ReplyAction="http://www.vendor.example/IDeployMasterService/GetComponentFileSizeResponse")]
        System.Threading.Tasks.Task<long> GetComponentFileSizeAsync(System.Guid componentId, string version, string fileName, bool isDatabase, string stage, string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SetComponentInstallationAsFinish" +
            "ed", ReplyAction="http://www.vendor.example/IDeployMasterService/SetComponentInstallationAsFinish" +
            "edResponse")]
        void SetComponentInstallationAsFinished(System.Guid agentInstallationComponentId, string version, bool succes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SetComponentInstallationAsFinish" +
            "ed", ReplyAction="http://www.vendor.example/IDeployMasterService/SetComponentInstallationAsFinish" +
            "edResponse")]
        System.Threading.Tasks.Task SetComponentInstallationAsFinishedAsync(System.Guid agentInstallationComponentId, string version, bool succes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SetComponentAsStarted", ReplyAction="http://www.vendor.example/IDeployMasterService/SetComponentAsStartedResponse")]
        void SetComponentAsStarted(System.Guid agentInstallationComponentId, bool succes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SetComponentAsStarted", ReplyAction="http://www.vendor.example/IDeployMasterService/SetComponentAsStartedResponse")]
        System.Threading.Tasks.Task SetComponentAsStartedAsync(System.Guid agentInstallationComponentId, bool succes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/RegisterAgent", ReplyAction="http://www.vendor.example/IDeployMasterService/RegisterAgentResponse")]
        void RegisterAgent(string name, string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/RegisterAgent", ReplyAction="http://www.vendor.example/IDeployMasterService/RegisterAgentResponse")]
        System.Threading.Tasks.Task RegisterAgentAsync(string name, string ip);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/QueueApplicationInstall", ReplyAction="http://www.vendor.example/IDeployMasterService/QueueApplicationInstallResponse")]
        System.Guid QueueApplicationInstall(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest installRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/QueueApplicationInstall", ReplyAction="http://www.vendor.example/IDeployMasterService/QueueApplicationInstallResponse")]
        System.Threading.Tasks.Task<System.Guid> QueueApplicationInstallAsync(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest installRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/QueueDatabaseUpdate", ReplyAction="http://www.vendor.example/IDeployMasterService/QueueDatabaseUpdateResponse")]
        void QueueDatabaseUpdate(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest databaseUpdateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/QueueDatabaseUpdate", ReplyAction="http://www.vendor.example/IDeployMasterService/QueueDatabaseUpdateResponse")]
        System.Threading.Tasks.Task QueueDatabaseUpdateAsync(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest databaseUpdateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/ApplicationInstallConfig", ReplyAction="http://www.vendor.example/IDeployMasterService/ApplicationInstallConfigResponse" +
            "")]
        void ApplicationInstallConfig(SELDANOR.Platform.Entities.Deployment.Requests.ApplyConfigurationRequest installRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/ApplicationInstallConfig", ReplyAction="http://www.vendor.example/IDeployMasterService/ApplicationInstallConfigResponse" +
            "")]
        System.Threading.Tasks.Task ApplicationInstallConfigAsync(SELDANOR.Platform.Entities.Deployment.Requests.ApplyConfigurationRequest installRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetApplicationInstallResult", ReplyAction="http://www.vendor.example/IDeployMasterService/GetApplicationInstallResultResponse")]
        SELDANOR.Platform.Entities.Deployment.InstallResult GetApplicationInstallResult(System.Guid installationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetApplicationInstallResult", ReplyAction="http://www.vendor.example/IDeployMasterService/GetApplicationInstallResultResponse")]
        System.Threading.Tasks.Task<SELDANOR.Platform.Entities.Deployment.InstallResult> GetApplicationInstallResultAsync(System.Guid installationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetClientPackageInfo", ReplyAction="http://www.vendor.example/IDeployMasterService/GetClientPackageInfoResponse" +
            "")]
        SELDANOR.Platform.Entities.Deployment.ClientPackage GetClientPackageInfo(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetClientPackageInfo", ReplyAction="http://www.vendor.example/IDeployMasterService/GetClientPackageInfoResponse" +
            "")]
        System.Threading.Tasks.Task<SELDANOR.Platform.Entities.Deployment.ClientPackage> GetClientPackageInfoAsync(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SendCommand", ReplyAction="http://www.vendor.example/IDeployMasterService/SendCommandResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.SettingsVerification.ProfileSettingType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<SELDANOR.Platform.Entities.SettingsVerification.VerificationMessage>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.SettingsVerification.VerificationMessage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.Requests.ApplicationInstallRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.Requests.InstallRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.Requests.AgentRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.Requests.ApplyConfigurationRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.Requests.VerifySettingsRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.FTPServer))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(byte[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.ComponentVersion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.ComponentVersion>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.ApplicationVersion))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.Component>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.Component))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.ConfigurationFile>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.ConfigurationFile))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.DatabasesToRun>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.DatabasesToRun))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.ComponentTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.DeployPackage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.InstallResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.ClientPackage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<SELDANOR.Platform.Entities.Deployment.ClientComponent>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Platform.Entities.Deployment.ClientComponent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, string>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.Dictionary<string, string>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<System.Guid>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Logger.LogEntryTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SELDANOR.Data.ConnectionData))]
        void SendCommand(System.Guid environmentId, string command, object data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SendCommand", ReplyAction="http://www.vendor.example/IDeployMasterService/SendCommandResponse")]
        System.Threading.Tasks.Task SendCommandAsync(System.Guid environmentId, string command, object data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/DownloadFile", ReplyAction="http://www.vendor.example/IDeployMasterService/DownloadFileResponse")]
        System.IO.Stream DownloadFile(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/DownloadFile", ReplyAction="http://www.vendor.example/IDeployMasterService/DownloadFileResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadFileAsync(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetFileSize", ReplyAction="http://www.vendor.example/IDeployMasterService/GetFileSizeResponse")]
        long GetFileSize(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetFileSize", ReplyAction="http://www.vendor.example/IDeployMasterService/GetFileSizeResponse")]
        System.Threading.Tasks.Task<long> GetFileSizeAsync(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/CheckSetting", ReplyAction="http://www.vendor.example/IDeployMasterService/CheckSettingResponse")]
        System.Collections.Generic.List<SELDANOR.Platform.Entities.SettingsVerification.VerificationMessage> CheckSetting(SELDANOR.Platform.Entities.Deployment.Requests.VerifySettingsRequest setting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/CheckSetting", ReplyAction="http://www.vendor.example/IDeployMasterService/CheckSettingResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<SELDANOR.Platform.Entities.SettingsVerification.VerificationMessage>> CheckSettingAsync(SELDANOR.Platform.Entities.Deployment.Requests.VerifySettingsRequest setting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/UpdateDatabase", ReplyAction="http://www.vendor.example/IDeployMasterService/UpdateDatabaseResponse")]
        void UpdateDatabase(SELDANOR.Data.ConnectionData connectionData, System.Guid componentId, bool useInitialData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/UpdateDatabase", ReplyAction="http://www.vendor.example/IDeployMasterService/UpdateDatabaseResponse")]
        System.Threading.Tasks.Task UpdateDatabaseAsync(SELDANOR.Data.ConnectionData connectionData, System.Guid componentId, bool useInitialData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/InitializeAdminData", ReplyAction="http://www.vendor.example/IDeployMasterService/InitializeAdminDataResponse" +
            "")]
        void InitializeAdminData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/InitializeAdminData", ReplyAction="http://www.vendor.example/IDeployMasterService/InitializeAdminDataResponse" +
            "")]
        System.Threading.Tasks.Task InitializeAdminDataAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SetAdminConnectionData", ReplyAction="http://www.vendor.example/IDeployMasterService/SetAdminConnectionDataResponse" +
            "")]
        void SetAdminConnectionData(SELDANOR.Data.ConnectionData connectionData, SELDANOR.Data.ConnectionData logConnectionData, System.Guid clientId, bool sync);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SetAdminConnectionData", ReplyAction="http://www.vendor.example/IDeployMasterService/SetAdminConnectionDataResponse" +
            "")]
        System.Threading.Tasks.Task SetAdminConnectionDataAsync(SELDANOR.Data.ConnectionData connectionData, SELDANOR.Data.ConnectionData logConnectionData, System.Guid clientId, bool sync);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SendComponentInstalltionItemStat" +
            "us", ReplyAction="http://www.vendor.example/IDeployMasterService/SendComponentInstalltionItemStat" +
            "usResponse")]
        void SendComponentInstalltionItemStatus(System.Guid installationComponentItemId, int status, string identifier, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SendComponentInstalltionItemStat" +
            "us", ReplyAction="http://www.vendor.example/IDeployMasterService/SendComponentInstalltionItemStat" +
            "usResponse")]
        System.Threading.Tasks.Task SendComponentInstalltionItemStatusAsync(System.Guid installationComponentItemId, int status, string identifier, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/DownloadScripts", ReplyAction="http://www.vendor.example/IDeployMasterService/DownloadScriptsResponse")]
        void DownloadScripts(System.Guid stage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/DownloadScripts", ReplyAction="http://www.vendor.example/IDeployMasterService/DownloadScriptsResponse")]
        System.Threading.Tasks.Task DownloadScriptsAsync(System.Guid stage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetDeployWebUrl", ReplyAction="http://www.vendor.example/IDeployMasterService/GetDeployWebUrlResponse")]
        string GetDeployWebUrl();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/GetDeployWebUrl", ReplyAction="http://www.vendor.example/IDeployMasterService/GetDeployWebUrlResponse")]
        System.Threading.Tasks.Task<string> GetDeployWebUrlAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/AddInstallationLog", ReplyAction="http://www.vendor.example/IDeployMasterService/AddInstallationLogResponse")]
        void AddInstallationLog(System.Guid installationId, string message, int logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/AddInstallationLog", ReplyAction="http://www.vendor.example/IDeployMasterService/AddInstallationLogResponse")]
        System.Threading.Tasks.Task AddInstallationLogAsync(System.Guid installationId, string message, int logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/AddDatabaseUpdateLog", ReplyAction="http://www.vendor.example/IDeployMasterService/AddDatabaseUpdateLogResponse")]
        void AddDatabaseUpdateLog(string database, string version, string message, int logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/AddDatabaseUpdateLog", ReplyAction="http://www.vendor.example/IDeployMasterService/AddDatabaseUpdateLogResponse")]
        System.Threading.Tasks.Task AddDatabaseUpdateLogAsync(string database, string version, string message, int logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SendSimpleMessage", ReplyAction="http://www.vendor.example/IDeployMasterService/SendSimpleMessageResponse")]
        void SendSimpleMessage(string message, int logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/SendSimpleMessage", ReplyAction="http://www.vendor.example/IDeployMasterService/SendSimpleMessageResponse")]
        System.Threading.Tasks.Task SendSimpleMessageAsync(string message, int logType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/FinishReapplyConfiguration", ReplyAction="http://www.vendor.example/IDeployMasterService/FinishReapplyConfigurationResponse" +
            "")]
        void FinishReapplyConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IDeployMasterService/FinishReapplyConfiguration", ReplyAction="http://www.vendor.example/IDeployMasterService/FinishReapplyConfigurationResponse" +
            "")]
        System.Threading.Tasks.Task FinishReapplyConfigurationAsync();
    }
}
#pragma warning restore 1591
