#pragma warning disable 1591

namespace SELDANOR.Deploy.Soldavik.Consumer.StreamServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example", ConfigurationName="StreamServiceReference.IStreamService")]
    public interface IStreamService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IStreamService/DownloadDatabasePackage", ReplyAction="http://www.vendor.example/IStreamService/DownloadDatabasePackageResponse" +
            "")]
        System.IO.Stream DownloadDatabasePackage(int sqlInstanceId, System.Guid taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IStreamService/DownloadDatabasePackage", ReplyAction="http://www.vendor.example/IStreamService/DownloadDatabasePackageResponse" +
            "")]
        System.Threading.Tasks.Task<System.IO.Stream> DownloadDatabasePackageAsync(int sqlInstanceId, System.Guid taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IStreamService/GetPackageStream", ReplyAction="http://www.vendor.example/IStreamService/GetPackageStreamResponse")]
        System.IO.Stream GetPackageStream(System.Guid packageCreationTaskId, string processorUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IStreamService/GetPackageStream", ReplyAction="http://www.vendor.example/IStreamService/GetPackageStreamResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> GetPackageStreamAsync(System.Guid packageCreationTaskId, string processorUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IStreamService/GetFileStream", ReplyAction="http://www.vendor.example/IStreamService/GetFileStreamResponse")]
        System.IO.Stream GetFileStream(string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/IStreamService/GetFileStream", ReplyAction="http://www.vendor.example/IStreamService/GetFileStreamResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> GetFileStreamAsync(string filePath);
    }
}
#pragma warning restore 1591
