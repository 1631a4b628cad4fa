// Stand-in for a Soldavik agent's stream service: it streams files of this machine, the packages that the
// stand-in database service wrote, and software packages from the work folder.
using System;
using System.IO;
using System.ServiceModel;

namespace SELDANOR.Deploy.Soldavik.Stubs
{
    [ServiceContract(Namespace = "http://www.vendor.example")]
    public interface IStreamService
    {
        [OperationContract] Stream DownloadDatabasePackage(int sqlInstanceId, Guid taskId);
        [OperationContract] Stream GetPackageStream(Guid packageCreationTaskId, string processorUrl);
        [OperationContract] Stream GetFileStream(string filePath);
    }

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class StreamService : IStreamService
    {
        public Stream DownloadDatabasePackage(int sqlInstanceId, Guid taskId)
        {
            return GetFileStream(DatabaseService.PackageFile(taskId));
        }

        public Stream GetPackageStream(Guid packageCreationTaskId, string processorUrl)
        {
            return GetFileStream(Path.Combine(StubHosts.WorkFolder, processorUrl ?? string.Empty, packageCreationTaskId + ".zip"));
        }

        public Stream GetFileStream(string filePath)
        {
            return File.Exists(filePath) ? File.OpenRead(filePath) : throw new FaultException($"File {filePath} not found");
        }
    }
}
