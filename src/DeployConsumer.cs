using SELDANOR.Deploy.Soldavik.Consumer.DeployServiceReference;
using SELDANOR.Web;
using System;
using System.ServiceModel;

namespace SELDANOR.Deploy.Soldavik.Consumer
{
    /// <summary>
    /// Represents the logic for consuming deploy service methods
    /// </summary>
    public class DeployConsumer
    {
        /// <summary>
        /// The URI endpoint of the web service exposed by the SOLDAVIK
        /// </summary>
        public string WebServiceUrl { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="webServiceUrl"></param>
        public DeployConsumer(string webServiceUrl)
        {
            WebServiceUrl = webServiceUrl;
        }

        /// <summary>
        /// Sends the command to the SOLDAVIK 
        /// </summary>
        /// <param name="environmentId">The id of the SOLDAVIK instance so that MASTER knows which SOLDAVIK to execute this</param>
        /// <param name="command">The command</param>
        /// <param name="data">The data associated with command</param>
        public void SendCommand(Guid environmentId, string command, object data)
        {
            // A new client is built per call, so WebServiceUrl changes take effect on the next
            // call; UsingServiceClient.Do owns the client's lifetime.
            UsingServiceClient.Do<DeployMasterServiceClient>(BuildClient(), client => client.SendCommand(environmentId, command, data));
        }

        #region Helpers

        /// <summary>
        /// Only the endpoint address comes from WebServiceUrl; binding and contract come from the
        /// generated client's configuration.
        /// </summary>
        private DeployMasterServiceClient BuildClient()
        {
            return new DeployMasterServiceClient
            {
                Endpoint =
                {
                    Address = new EndpointAddress(WebServiceUrl)
                }
            };
        }
        #endregion
    }
}
