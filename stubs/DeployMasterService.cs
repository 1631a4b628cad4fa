// Stand-in for the deploy master service, a server that commands other machines: it commands none and
// only prints each command that it receives.
using System;
using System.ServiceModel;

namespace SELDANOR.Deploy.Soldavik.Stubs
{
    [ServiceContract(Namespace = "http://www.vendor.example")]
    public interface IDeployMasterService
    {
        [OperationContract] void SendCommand(Guid environmentId, string command, object data);
    }

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class DeployMasterService : IDeployMasterService
    {
        public void SendCommand(Guid environmentId, string command, object data)
        {
            Console.WriteLine($"Command {command} for environment {environmentId} with data: {data ?? "(none)"}");
        }
    }
}
