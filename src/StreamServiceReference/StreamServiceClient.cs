namespace SELDANOR.Deploy.Soldavik.Consumer.StreamServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StreamServiceClient : System.ServiceModel.ClientBase<IStreamService>, IStreamService {
        
        public StreamServiceClient() {
        }
        
        public StreamServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StreamServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StreamServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        #region IStreamService
        public System.IO.Stream DownloadDatabasePackage(int sqlInstanceId, System.Guid taskId) {
            return base.Channel.DownloadDatabasePackage(sqlInstanceId, taskId);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> DownloadDatabasePackageAsync(int sqlInstanceId, System.Guid taskId) {
            return base.Channel.DownloadDatabasePackageAsync(sqlInstanceId, taskId);
        }
        
        public System.IO.Stream GetPackageStream(System.Guid packageCreationTaskId, string processorUrl) {
            return base.Channel.GetPackageStream(packageCreationTaskId, processorUrl);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetPackageStreamAsync(System.Guid packageCreationTaskId, string processorUrl) {
            return base.Channel.GetPackageStreamAsync(packageCreationTaskId, processorUrl);
        }
        
        public System.IO.Stream GetFileStream(string filePath) {
            return base.Channel.GetFileStream(filePath);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> GetFileStreamAsync(string filePath) {
            return base.Channel.GetFileStreamAsync(filePath);
        }
        #endregion IStreamService
    }
}
