using System.IO;
using SELDANOR.Deploy.Soldavik.Consumer.StreamServiceReference;
using System.Configuration;
using System.ServiceModel;
using System;
using SELDANOR.Web;

namespace SELDANOR.Deploy.Soldavik.Consumer
{
    /// <summary>
    /// Implements some methods to test streaming wcf services 
    /// </summary>
    public class StreamServiceConsumer
    {
        /// <summary>
        /// The ip of the soldavik where the package was generated
        /// </summary>
        public string SoldavikIP { get; set; }

        /// <summary>
        /// The url of the processor vhd for the processor assigned to the software package
        /// </summary>
        public string ProcessorUrl { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="soldavikIp"></param>
        /// <param name="processorUrl"></param>
        public StreamServiceConsumer(string soldavikIp=null, string processorUrl=null)
        {
            SoldavikIP = soldavikIp;
            ProcessorUrl = processorUrl;
        }

        /// <summary>
        /// Downloads the database package given its id
        /// </summary>
        /// <param name="sqlInstanceId">The id of the sql instance where the package was generated</param>
        /// <param name="taskId">The package generation task id</param>
        /// <returns>Returns the file stream</returns>
        public Stream DownloadDatabasePackage(int sqlInstanceId, Guid taskId)
        {
            // Ownership of the returned stream passes to the caller, who must dispose it; null if
            // the call does not assign.
            Stream stream = null;
            UsingServiceClient.Do(BuildClient(), client => stream = client.DownloadDatabasePackage(sqlInstanceId, taskId));
            return stream;
        }


        /// <summary>
        /// Gets a Software Package on MASTER (generated at the Processor) and sends it back in the form of a file stream
        /// </summary>
        /// <param name="packageCreationTaskId">The id of the package creation task</param>
        /// <returns>Returns the file stream</returns>
        public Stream GetPackageStream(Guid packageCreationTaskId)
        {
            Stream stream=null;
            // ProcessorUrl is read at call time and may be null when the constructor default is
            // used.
            UsingServiceClient.Do(BuildClient(), client => stream = client.GetPackageStream(packageCreationTaskId,ProcessorUrl));
            return stream;
        }

        /// <summary>
        /// Gets the file stream for a file given its full path
        /// </summary>
        /// <param name="filePath">The path of the file to read from Master</param>
        /// <returns>Returns the file stream</returns>
        public Stream GetFileStream(string filePath)
        {
            Stream stream = null;
            UsingServiceClient.Do(BuildClient(), client => stream = client.GetFileStream(filePath));
            return stream;
        }

        #region Helpers

        /// <summary>
        /// With no SoldavikIP the client keeps the address from configuration; with one, the address is
        /// rebuilt for that host.
        /// </summary>
        private StreamServiceClient BuildClient()
        {
            var proxy = new StreamServiceClient();

            if (!string.IsNullOrWhiteSpace(SoldavikIP))
            {
                //Get the relative path for the service
                var relative = ConfigurationManager.AppSettings["StreamServiceRelativePath"];
                //Get the absolute address of the service
                var address = string.Format("net.tcp://{0}{1}", SoldavikIP, relative);
                //Set the address to the wcf client
                proxy.Endpoint.Address = new EndpointAddress(address);
            }

            return proxy;
        }
        #endregion
    }
}
