// Start code of the stand-in program: opens the stand-in services on loopback, once.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace SELDANOR.Deploy.Soldavik.Stubs
{
    public static class StubHosts
    {
        /// <summary>
        /// The folder where the stand-ins keep their files
        /// </summary>
        public static readonly string WorkFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "work");

        static readonly object Gate = new object();
        static List<ServiceHost> hosts;

        /// <summary>
        /// Opens the stand-in services; a second call does nothing
        /// </summary>
        public static IEnumerable<ServiceHost> Open()
        {
            lock (Gate)
            {
                if (hosts == null)
                {
                    var streamed = new NetTcpBinding(SecurityMode.None) { TransferMode = TransferMode.Streamed, MaxReceivedMessageSize = int.MaxValue };
                    hosts = new List<ServiceHost>
                    {
                        Host(typeof(DatabaseService), typeof(IDatabaseService), new BasicHttpBinding(), "http://localhost:8731/services/SELDANOR.Deploy.Soldavik.Services.DatabaseService"),
                        Host(typeof(LicensingService), typeof(ILicensingService), new BasicHttpBinding(), "http://localhost:8731/services/LicensingService"),
                        Host(typeof(DeployMasterService), typeof(IDeployMasterService), new BasicHttpBinding(), "http://localhost:8731/services/DeployMasterService"),
                        Host(typeof(StreamService), typeof(IStreamService), streamed, "net.tcp://localhost:8732/services/StreamService"),
                    };
                }
                return hosts;
            }
        }

        static ServiceHost Host(Type service, Type contract, System.ServiceModel.Channels.Binding binding, string address)
        {
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, binding, address);
            host.Open();
            return host;
        }
    }
}
